/*
 * Carries the number, the current method and the recharge amount into the screen that changes the
 * payment method.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Recharges.Args
{
    public class RechargeChangePaymentMethodArgs : IBaseArgs
    {
        public string Msisdn { get; set; }
        public RechargePaymentMethodViewModel SelectedMethod { get; set; }
        public decimal RechargeValue { get; set; }

    }
}
