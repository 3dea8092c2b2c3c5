/*
 * Portrait-locked activity for MaintenanceModeViewModel marked with RootActivityPresentation;
 * OnCreate runs BaseView's setup before BindControls, and the class defines no other behavior of
 * its own.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Utils;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Utils
{
    [Activity(Label = "MaintenanceModeView", ScreenOrientation = ScreenOrientation.Portrait)]
    [RootActivityPresentation]
    public class MaintenanceModeView : BaseView<MaintenanceModeViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
