using System.Collections.Generic;
using System.Threading.Tasks;

using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases
{
    /// <summary>
    /// Contract for one-time packages, covering fetching them, filtering them, building their
    /// detail rows and recharging them.
    /// </summary>
    public interface IOneTimePackagesService
    {
        /// <summary>
        /// Get One-time packages and format to ViewModels objects
        /// </summary>
        /// <returns>List of <see cref="OneTimePackageItem"/>s</returns>
        Task<IList<OneTimePackageItem>> GetOneTimePackages(string msisdn, BaseViewModel actualViewModel);

        /// <summary>
        /// Get filtered One-time packages and format to ViewModels objects
        /// </summary>
        /// <returns>List of filtered <see cref="OneTimePackageFilteredItemViewModel"/>s</returns>
        Task<IList<OneTimePackageFilteredItemViewModel>> GetOneTimePackagesFiltered(string msisdn, IEnumerable<OneTimePackageQuickItemFilter> filterList, BaseViewModel actualViewModel);

        /// <summary>
        /// Creates set of objects to show details for One-time packages
        /// </summary>
        /// <param name="oneTimePackageItem">One-time package from server</param>
        /// <returns>List of <see cref="IVasDetailsItem"/>s</returns>
        IEnumerable<IVasDetailsItem> GetOneTimeDetailsItems(OneTimePackageItem oneTimePackageItem);

        /// <summary>
        /// Set new One-time package
        /// </summary>
        /// <param name="parameters">One-time package parameters</param>
        /// <returns><see cref="OneTimePackageRechargeResultItem"/></returns>
        Task<OneTimePackageRechargeResultItem> SendRequestForOneTimePackages(OneTimePackageParameters parameters, BaseViewModel actualViewModel);
    }
}
