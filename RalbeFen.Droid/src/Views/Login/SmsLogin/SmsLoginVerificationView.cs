/*
 * Portrait-only activity for SmsLoginVerificationViewModel. It adds nothing beyond calling the
 * base OnCreate and then BindControls, so the controls bind only after the base setup.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login.SmsLogin;

namespace RalbeFen.Droid.Views.Login.SmsLogin
{
    [Activity(Label = "SmsLoginVerificationView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SmsLoginVerificationView : BaseView<SmsLoginVerificationViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
