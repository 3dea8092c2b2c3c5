/*
 * Portrait-only activity for RegistrationLinkAccountViewModel. OnCreate completes BaseView's setup
 * and then calls BindControls, which connects the screen's controls to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Registration;

namespace RalbeFen.Droid.Views.Registration
{
    [Activity(Label = "RegistrationLinkAccountView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegistrationLinkAccountView : BaseView<RegistrationLinkAccountViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
