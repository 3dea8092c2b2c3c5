/*
 * Portrait-only activity for WelcomeScreenViewModel, marked with RootActivityPresentation for the
 * presenter. OnCreate runs BaseView's setup and then BindControls to connect the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Login
{
    [Activity(Label = "WelcomeScreenView", ScreenOrientation = ScreenOrientation.Portrait)]
    [RootActivityPresentation]
    public class WelcomeScreenView : BaseView<WelcomeScreenViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
