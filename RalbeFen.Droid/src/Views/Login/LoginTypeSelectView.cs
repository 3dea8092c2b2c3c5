/*
 * Hosts the login type selection screen in portrait, inflating its layout and binding it to
 * LoginTypeSelectViewModel. Unlike the other activities shown here, it does not call InitToolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Droid.Views.Menu;
using RalbeFen.Droid.Utils;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using RalbeFen.Droid.Utils.Extensions;
using RalbeFen.Utils;

namespace RalbeFen.Droid.Views.Login
{
    /// <summary>
    /// NoHistory = false keeps this activity in the back stack after the user moves on from it.
    /// </summary>
    [Activity(Label = "LoginTypeSelectView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    [RootActivityPresentation]
    public class LoginTypeSelectView : BaseView<LoginTypeSelectViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_login_type_select);
            BindControls();
        }
        
    }
}
