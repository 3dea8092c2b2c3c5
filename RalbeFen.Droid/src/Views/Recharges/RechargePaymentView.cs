/*
 * Runs the base recharge payment screen unchanged for RechargePaymentViewModel; the activity
 * attribute only adds portrait lock and keyboard-resize behaviour.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using RalbeFen.Core.ViewModel.Recharges;

namespace RalbeFen.Droid.Views.Recharges
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Label = "RechargePaymentView", NoHistory = false, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class RechargePaymentView : BaseRechargePaymentView<RechargePaymentViewModel>
    {
    }
}
