/*
 * Contract for turning one prepaid top-up tab configuration into a recharge method tab.
 */
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.ViewModel.Recharges.Items.RechargeAmount;

namespace RalbeFen.Core.Services.Recharges.Factories
{
    public interface IRechargeAmountOptionsFactory
    {
        RechargeMethodTab CreateRechargeMethodTab(PrepaidTopUpTab tabConfiguration, string analyticsViewName);
    }
}
