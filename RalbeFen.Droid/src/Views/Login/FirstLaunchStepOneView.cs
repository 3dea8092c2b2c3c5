/*
 * A portrait first-launch step. It sets its layout, initialises the toolbar before binding
 * controls, and overrides back navigation when the view model hides the back button.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using RalbeFen.Core.ViewModel.Login;

namespace RalbeFen.Droid.Views.Login
{
    [Activity(Label = "FirstLaunchStepOneView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FirstLaunchStepOneView : BaseView<FirstLaunchStepOneViewModel>
    {
        #region CONSTRUCTORS

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.FirstLaunchStepOneViewXamarin);
            InitToolbar();
            BindControls();
        }

        #endregion

        #region METHODS

        public override void OnBackPressed()
        {
            // With the back button hidden, Back finishes this activity and every activity below it
            // in the same task, instead of returning to the previous screen.
            if (!ViewModel.IsBackButtonVisible)
            {
                FinishAffinity();

                return;
            }

            base.OnBackPressed();
        }

        #endregion
    }
}
