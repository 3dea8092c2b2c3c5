/*
 * Loads contract devices for an msisdn and builds instalment plan items from a plan. Both calls
 * take the calling view model.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Model.InstalmentPlan;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Contract
{
    public interface IContractService
    {
        /// <summary>
        /// dataStrategy defaults to NewIfNotCached. The instalment call has no cache option.
        /// </summary>
        Task<IList<Device>> GetContractDevices(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);
        Task<IEnumerable<IInstalmentPlanItems>> GetInstallmentPlanItems(InstalmentPlan installmentPlan, BaseViewModel actualViewModel);
    }
}
