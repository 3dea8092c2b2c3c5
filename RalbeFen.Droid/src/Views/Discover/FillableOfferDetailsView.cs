/*
 * A portrait activity for fillable offer details. It sets its layout, binds controls and then
 * initialises the toolbar, in that order.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Droid.Views.Discover
{
    [Activity(Label = "FillableOfferDetailsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class FillableOfferDetailsView : BaseView<FillableOfferDetailsViewModel>
    {
        #region CONSTRUCTORS

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.FillableOfferDetailsViewXamarin);
            BindControls();
            InitToolbar();
        }

        #endregion
    }
}
