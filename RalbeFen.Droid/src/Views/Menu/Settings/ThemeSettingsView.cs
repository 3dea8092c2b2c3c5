/*
 * Portrait activity for ThemeSettingsViewModel. OnCreate inflates the ThemeSettingsView layout,
 * binds its controls, and then sets up the toolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.ApplicationSettings;

namespace RalbeFen.Droid.Views.Menu.Settings
{
    [Activity(Label = "ThemeSettingsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ThemeSettingsView : BaseView<ThemeSettingsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.ThemeSettingsView);

            BindControls();

            InitToolbar();
        }
    }
}
