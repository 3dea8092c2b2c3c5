/*
 * Portrait-only activity for SmsQuickLoginViewModel. It follows the shared pattern: base OnCreate
 * first, then BindControls to attach the view model's bindings to the layout.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login.SmsLogin;

namespace RalbeFen.Droid.Views.Login.SmsLogin
{
    [Activity(Label = "SmsQuickLoginView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SmsQuickLoginView : BaseView<SmsQuickLoginViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
