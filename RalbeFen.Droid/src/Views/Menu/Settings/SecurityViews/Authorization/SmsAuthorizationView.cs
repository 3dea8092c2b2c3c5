/*
 * Portrait activity for SmsAuthorizationViewModel. OnCreate inflates the SmsAuthorizationView
 * layout, binds its controls, and then sets up the toolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Authorization;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid.Views.Menu.Settings.SecurityViews.Authorization
{
    [Activity(Label = "SmsAuthorizationView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SmsAuthorizationView : BaseView<SmsAuthorizationViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SmsAuthorizationView);

            BindControls();
            InitToolbar();
        }
    }
}
