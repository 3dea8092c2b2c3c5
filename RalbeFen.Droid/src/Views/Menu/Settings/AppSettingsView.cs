/*
 * Portrait activity for AppSettingsViewModel. OnCreate runs the base setup, inflates the
 * AppSettingsView layout, and then binds controls and sets up the toolbar once that layout's views
 * exist.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings;
using MvvmCross.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Menu.Settings
{
    [Activity(Label = "AppSettingsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class AppSettingsView : BaseView<AppSettingsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.AppSettingsView);

            BindControls();

            InitToolbar();
        }
    }
}
