/*
 * Portrait activity for TransferDetailsViewModel, marked with BottomAnimationPresentation.
 * OnCreate inflates the TransferDetailsView layout, binds its controls, and then sets up the
 * toolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Payments;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Payments
{
    [BottomAnimationPresentation]
    [Activity(Label = "TransferDetailsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class TransferDetailsView : BaseView<TransferDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.TransferDetailsView);

            BindControls();
            InitToolbar();
        }
    }
}
