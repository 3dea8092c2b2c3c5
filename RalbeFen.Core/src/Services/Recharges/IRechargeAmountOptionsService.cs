/*
 * Returns the recharge method tabs for the calling view model synchronously, as an IList the
 * caller can index or count.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items.RechargeAmount;

namespace RalbeFen.Core.Services.Recharges
{
    public interface IRechargeAmountOptionsService
    {
        IList<RechargeMethodTab> GetRechargeMethodTabs(BaseViewModel actualViewModel);
    }
}
