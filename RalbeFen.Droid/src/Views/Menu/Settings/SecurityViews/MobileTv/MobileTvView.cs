/*
 * Portrait activity for MobileTvViewModel. OnCreate inflates the MobileTvView layout, sets up the
 * toolbar first, and binds controls after it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.MobileTv;

namespace RalbeFen.Droid.Views.Menu.Settings.SecurityViews.MobileTv
{
    [Activity(Label = "MobileTvView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MobileTvView : BaseView<MobileTvViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.MobileTvView);

            InitToolbar();
            BindControls();
        }
    }
}
