/*
 * Selects how a recharge is paid: by transfer or from piggy.
 */
namespace RalbeFen.Core.ViewModel.Recharges
{
	public enum RechargePaymentMethodType
	{
		Transfer,
		Piggy
	}
}
