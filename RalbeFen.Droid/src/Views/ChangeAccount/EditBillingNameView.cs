/*
 * Portrait-only activity for EditBillingNameViewModel that adds nothing beyond BaseView: it binds
 * controls once the base OnCreate has run.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.ChangeAccount;

namespace RalbeFen.Droid.Views.ChangeAccount
{
    [Activity(Label = "EditBillingNameView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class EditBillingNameView : BaseView<EditBillingNameViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
