/*
 * Portrait activity for LockSettingsViewModel. It inflates the AppSettingsView layout, the same
 * one AppSettingsView uses, and then sets up the toolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.ApplicationSettings;

namespace RalbeFen.Droid.Views.Menu.Settings
{
    [Activity(Label = "LockSettingsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class LockSettingsView : BaseView<LockSettingsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.AppSettingsView);

            InitToolbar();
        }
    }
}
