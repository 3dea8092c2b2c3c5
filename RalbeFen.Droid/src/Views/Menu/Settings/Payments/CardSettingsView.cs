/*
 * Portrait activity for CardSettingsViewModel. OnCreate inflates the CardSettingsView layout,
 * binds its controls, and then sets up the toolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;

namespace RalbeFen.Droid.Views.Menu.Settings.Payments
{
    [Activity(Label = "CardSettingsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class CardSettingsView : BaseView<CardSettingsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.CardSettingsView);

            BindControls();
            InitToolbar();
        }
    }
}
