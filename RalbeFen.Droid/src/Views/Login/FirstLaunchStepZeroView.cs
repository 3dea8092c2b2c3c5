/*
 * A portrait first-launch step activity that sets its layout and then binds its controls.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login;

namespace RalbeFen.Droid.Views.Login
{
    [Activity(Label = "FirstLaunchStepZeroView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FirstLaunchStepZeroView : BaseView<FirstLaunchStepZeroViewModel>
    {
        #region CONSTRUCTORS

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.FirstLaunchStepZeroViewXamarin);
            BindControls();
        }

        #endregion
    }
}
