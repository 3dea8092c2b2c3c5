/*
 * Portrait-only activity for NewQuickLoginViewModel. The base OnCreate runs first, and then
 * BindControls attaches the bindings; all other behaviour comes from BaseView and the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login;

namespace RalbeFen.Droid.Views.Login
{
    [Activity(Label = "NewQuickLoginView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class NewQuickLoginView : BaseView<NewQuickLoginViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
