/*
 * Portrait-only activity for LoginViewModel. OnCreate completes BaseView's setup and then calls
 * BindControls to link the screen to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login;

namespace RalbeFen.Droid.Views.Login
{
    [Activity(Label = "LoginView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginView : BaseView<LoginViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
