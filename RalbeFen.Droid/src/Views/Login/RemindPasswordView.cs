/*
 * Portrait-only activity for RemindPasswordViewModel. OnCreate keeps the usual order: BaseView's
 * setup, then BindControls to connect the controls to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login;

namespace RalbeFen.Droid.Views.Login
{
    [Activity(Label = "RemindPasswordView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RemindPasswordView : BaseView<RemindPasswordViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
