/*
 * Loads one-time packages for an msisdn, either whole or narrowed by a list of quick filters. It
 * sends a recharge request built from OneTimePackageParameters. Every call receives the active
 * view model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Vases
{
    public interface IOneTimePackagesSource
    {
        Task<IList<OneTimePackageItem>> GetOneTimePackages(string msisdn, BaseViewModel actualViewModel);

        Task<IList<OneTimePackageFilteredItemViewModel>> GetOneTimePackagesFiltered(string msisdn, IEnumerable<OneTimePackageQuickItemFilter> filterList, BaseViewModel actualViewModel);

        Task<OneTimePackageRechargeResultItem> SendRequestForOneTimePackages(OneTimePackageParameters parameters, BaseViewModel actualViewModel);
    }
}
