/*
 * Portrait activity for TvPasswordViewModel. OnCreate inflates the TvPasswordView layout, binds
 * its controls, and then sets up the toolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Tv;

namespace RalbeFen.Droid.Views.Menu.Settings.SecurityViews.Tv
{
    [Activity(Label = "TvPasswordView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class TvPasswordView : BaseView<TvPasswordViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.TvPasswordView);

            BindControls();
            InitToolbar();
        }
    }
}
