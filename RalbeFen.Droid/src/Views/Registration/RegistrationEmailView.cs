/*
 * Portrait-only activity for RegistrationEmailViewModel. The base OnCreate runs first and
 * BindControls second; the class adds nothing else, so the logic lives in the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Registration;

namespace RalbeFen.Droid.Views.Registration
{
    [Activity(Label = "RegistrationEmailView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegistrationEmailView : BaseView<RegistrationEmailViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
