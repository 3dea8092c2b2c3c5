/*
 * Portrait activity for NeostradaPasswordViewModel. After the base setup it inflates the
 * NeostradaPasswordView layout and sets up the toolbar, with no BindControls call.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Neostrada;

namespace RalbeFen.Droid.Views.Menu.Settings.SecurityViews.Neostrada
{
    [Activity(Label = "NeostradaPasswordView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class NeostradaPasswordView : BaseView<NeostradaPasswordViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.NeostradaPasswordView);

            InitToolbar();
        }
    }
}
