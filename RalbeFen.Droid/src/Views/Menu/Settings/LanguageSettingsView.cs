/*
 * Portrait activity for LanguageSettingsViewModel. After the base setup it inflates the
 * LanguageSettingsView layout and sets up the toolbar, with no BindControls call.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.ApplicationSettings;

namespace RalbeFen.Droid.Views.Menu.Settings
{
    [Activity(Label = "LanguageSettingsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class LanguageSettingsView : BaseView<LanguageSettingsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.LanguageSettingsView);

            InitToolbar();
        }
    }
}
