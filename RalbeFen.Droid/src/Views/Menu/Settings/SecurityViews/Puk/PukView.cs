/*
 * Portrait activity for PukViewModel. OnCreate inflates the PukView layout, binds its controls,
 * and then sets up the toolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Puk;

namespace RalbeFen.Droid.Views.Menu.Settings.SecurityViews.Puk
{
    [Activity(Label = "PukView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class PukView : BaseView<PukViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.PukView);

            BindControls();
            InitToolbar();
        }
    }
}
