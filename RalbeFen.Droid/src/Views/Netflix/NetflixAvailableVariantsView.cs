/*
 * Portrait activity for NetflixAvailableVariantsViewModel. OnCreate inflates the
 * NetflixAvailableVariantsView layout, binds its controls, and then sets up the toolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Netflix;

namespace RalbeFen.Droid.Views.Netflix
{
    [Activity(Label = "NetflixAvailableVariantsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class NetflixAvailableVariantsView : BaseView<NetflixAvailableVariantsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.NetflixAvailableVariantsView);

            BindControls();

            InitToolbar();
        }
    }
}
