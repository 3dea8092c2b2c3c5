/*
 * Caches pending package changes per msisdn and uses them to correct package status later.
 * CacheChangedPackagesAndRemoveConflicting stores activations and deactivations against the
 * available group and drops cached requests that clash. GetConflictingCachedRequests is the
 * synchronous clash check between cached requests and packages.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Sources.Vases.PendingCache
{
    public interface IPendingPackagesManager
    {
        Task<IList<PendingPackagesRequest>> GetAllPendingRequests(string msisdn);

        /// <summary>
        /// Returns reverted packages as a separate list from the pending requests.
        /// </summary>
        Task<IList<RevertedPendingPackage>> GetRevertedPendingPackages(string msisdn);

        Task CacheChangedPackagesAndRemoveConflicting(
            IEnumerable<VasPackageItem> activatedPackages,
            IEnumerable<VasPackageItem> deactivatedPackages,
            VasPackageItemGroup availablePackagesGroup);

        Task ProcessAndUpdateStatusFromCacheIfPending(string msisdn, IEnumerable<VasPackageItem> packageItems);

        IList<PendingPackagesRequest> GetConflictingCachedRequests(
            IEnumerable<PendingPackagesRequest> requests,
            IEnumerable<VasPackageItem> packagesToProcess);
    }
}
