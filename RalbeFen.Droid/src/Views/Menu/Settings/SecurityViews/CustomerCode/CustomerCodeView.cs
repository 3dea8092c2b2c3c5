/*
 * Portrait activity for CustomerCodeViewModel. OnCreate inflates the CustomerCodeView layout and
 * sets up the toolbar, with no BindControls call.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.CustomerCode;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid.Views.Menu.Settings.SecurityViews.CustomerCode
{
    [Activity(Label = "CustomerCodeView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class CustomerCodeView : BaseView<CustomerCodeViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.CustomerCodeView);

            InitToolbar();
        }
    }
}
