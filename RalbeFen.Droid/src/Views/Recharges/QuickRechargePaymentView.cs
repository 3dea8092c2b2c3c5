/*
 * Shows the recharge payment screen for the quick flow, reusing the base view but hiding its
 * payment section.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using RalbeFen.Core.ViewModel.Recharges;
using MvvmCross.Platforms.Android;

namespace RalbeFen.Droid.Views.Recharges
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Label = "QuickRechargePaymentView", NoHistory = false, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class QuickRechargePaymentView : BaseRechargePaymentView<QuickRechargePaymentViewModel>
    {
        protected override void InitControls()
        {
            base.InitControls();
            // Gone also frees the space the layout took. This line must follow base.InitControls,
            // which assigns PaymentLayout.
            PaymentLayout.Visibility = ViewStates.Gone;
        }
    }
}
