/*
 * Portrait-only activity for SmsQuickLoginVerificationViewModel. The base OnCreate finishes before
 * BindControls runs, and the class defines no other behaviour, leaving the logic to the view
 * model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login.SmsLogin;

namespace RalbeFen.Droid.Views.Login.SmsLogin
{
    [Activity(Label = "SmsQuickLoginVerificationView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SmsQuickLoginVerificationView : BaseView<SmsQuickLoginVerificationViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
