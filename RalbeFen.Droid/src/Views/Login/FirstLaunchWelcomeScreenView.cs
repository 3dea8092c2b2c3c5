/*
 * A portrait welcome activity for first launch, marked with RootActivityPresentation. It sets its
 * layout and then binds its controls.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Login
{
    [RootActivityPresentation]
    [Activity(Label = "FirstLaunchWelcomeScreenView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FirstLaunchWelcomeScreenView : BaseView<FirstLaunchWelcomeScreenViewModel>
    {
        #region CONSTRUCTORS

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.FirstLaunchWelcomeScreenViewXamarin);
            BindControls();
        }

        #endregion
    }
}
