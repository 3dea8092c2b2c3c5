/*
 * Portrait-locked activity for AccountUsageViewModel; on creation it runs the BaseView setup first
 * and calls BindControls only after that has finished.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Usage;

namespace RalbeFen.Droid.Views.Usage
{
    [Activity(Label = "AccountUsageView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AccountUsageView : BaseView<AccountUsageViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
