/*
 * Portrait-only activity for ChangeAccountViewModel; it adds no controls of its own and only binds
 * after the base creation.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.ChangeAccount;

namespace RalbeFen.Droid.Views.ChangeAccount
{
    [Activity(Label = "ChangeAccountView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChangeAccountView : BaseView<ChangeAccountViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
