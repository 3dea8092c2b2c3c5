/*
 * Reads the package group available to an msisdn and posts package changes. The read defaults to
 * DataStrategy.NoCache. Status is refreshed from the pending cache unless
 * updateStatusFromPendingCache is set to false.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Sources.Vases
{
    public interface IVasPackagesSource
    {
        Task<VasPackageItemGroup> GetAvailableVasPackagesGroup(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache, bool updateStatusFromPendingCache = true);

        Task<PostManagePackagesResult> PostManagePackages(IList<VasPackageItem> itemsToActivate, IList<VasPackageItem> itemsToDeactivate, BillingAccount billingAccount, BaseViewModel actualViewModel);
    }
}
