/*
 * Builds one RechargeMethodTab from a PrepaidTopUpTab configuration and the analytics view name
 * the caller passes.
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
