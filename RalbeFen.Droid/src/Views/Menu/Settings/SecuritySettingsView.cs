/*
 * Portrait activity for SecurityViewModel. OnCreate inflates the SecurityListView layout and sets
 * up the toolbar, with no BindControls call.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings;

namespace RalbeFen.Droid.Views.Menu.Settings
{
    [Activity(Label = "SecuritySettingsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SecuritySettingsView : BaseView<SecurityViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SecurityListView);

            InitToolbar();
        }

    }
}
