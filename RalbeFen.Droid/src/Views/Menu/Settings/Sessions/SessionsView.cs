/*
 * Portrait activity for SessionsViewModel. OnCreate inflates the SessionsListView layout, sets up
 * the toolbar, and then binds controls.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.Sessions;

namespace RalbeFen.Droid.Views.Menu.Settings.Sessions
{
    [Activity(Label = "SessionsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SessionsView : BaseView<SessionsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SessionsListView);

            InitToolbar();
            BindControls();
        }
    }
}
