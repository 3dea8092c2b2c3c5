/*
 * Displays the change payment method screen: it loads its layout, sets up the toolbar, then binds
 * controls.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Recharges
{
    [BottomAnimationPresentation()]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Label = "RechargeChangePaymentMethodView", NoHistory = false)]
    public class RechargeChangePaymentMethodView : BaseView<RechargeChangePaymentMethodViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_recharge_change_payment_method);

            InitToolbar();

            BindControls();

        }

        /// <summary>
        /// Back presses run the view model's close command instead of the activity's default back
        /// handling, so closing goes through the view model.
        /// </summary>
        public override void OnBackPressed() => ViewModel.CloseCommand.Execute();

    }
}
