/*
 * Portrait-only activity for NetflixDetailsViewModel. base.OnCreate must finish before
 * BindControls runs, so the controls are bound only after the base activity setup is complete.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Details;

namespace RalbeFen.Droid.Views.Details
{
    [Activity(Label = "NetflixDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class NetflixDetailsView : BaseView<NetflixDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
