/*
 * Portrait-only activity for RegistrationNumberViewModel. It follows the shared start-up: base
 * OnCreate, then BindControls, with all other behaviour supplied by BaseView and the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Registration;

namespace RalbeFen.Droid.Views.Registration
{
    [Activity(Label = "RegistrationNumberView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegistrationNumberView : BaseView<RegistrationNumberViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
