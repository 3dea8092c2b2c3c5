/*
 * Keeps a per-MSISDN database cache of package activations and deactivations that the server may
 * not show yet, so freshly loaded package items can be shown with their pending status.
 * CacheChangedPackagesAndRemoveConflicting stores a request holding the user's new changes and
 * deletes stored requests that no longer fit. It then replaces the MSISDN's reverted records with
 * packages whose pending status the user undid. ProcessAndUpdateStatusFromCacheIfPending later
 * reads both tables, rewrites each item's ServiceStatus from them, and deletes records the server
 * status has moved past. A request's pending packages are kept as a JSON blob and deserialized on
 * every read.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Vases.PendingCache
{
    public class PendingPackagesManager : IPendingPackagesManager
    {
        private readonly IDataBase _dataBase;
        private readonly IJsonSerializer _jsonSerializer;

        public PendingPackagesManager(IDataBase dataBase, IJsonSerializer jsonSerializer)
        {
            _dataBase = dataBase;
            _jsonSerializer = jsonSerializer;
        }

        /// <summary>
        /// Reads the whole table and filters by exact MSISDN in memory, then rebuilds
        /// PendingPackages from PendingPackagesBlob on each match, reversing the serialization in
        /// AddPendingRequestIfNotEmpty.
        /// </summary>
        public async Task<IList<PendingPackagesRequest>> GetAllPendingRequests(string msisdn)
        {
            var request = await _dataBase.ReadTable<PendingPackagesRequest>();
            request = request.Where(request => request.Msisdn == msisdn).ToList();

            foreach (var item in request)
                item.PendingPackages = _jsonSerializer.Deserialize<IEnumerable<PendingPackage>>(item.PendingPackagesBlob);

            return request;
        }

        public async Task CacheChangedPackagesAndRemoveConflicting(IEnumerable<VasPackageItem> activatedPackages, IEnumerable<VasPackageItem> deactivatedPackages, VasPackageItemGroup availablePackagesGroup)
        {
            var activatedPackageItems = activatedPackages.ToList();
            var deactivatedPackageItems = deactivatedPackages.ToList();
            // Takes the MSISDN from the first package in the group that has a non-empty one; First
            // throws if none does, before anything is written.
            var msisdn = availablePackagesGroup.Packages.First(item => !string.IsNullOrEmpty(item.Msisdn)).Msisdn;

            await AddPendingRequestWithNewChangesAndRemoveInvalid(activatedPackageItems, deactivatedPackageItems, msisdn);

            await SetNewRevertedItemsAndRemovePrevious(activatedPackageItems, deactivatedPackageItems, availablePackagesGroup, msisdn);
        }

        public IList<PendingPackagesRequest> GetConflictingCachedRequests(IEnumerable<PendingPackagesRequest> pendingPackagesRequests, IEnumerable<VasPackageItem> packagesToProcess)
        {
            var cachedRequests = pendingPackagesRequests.ToList();
            // A set, so a request matching several of the packages is returned once.
            var conflictingRequests = new HashSet<PendingPackagesRequest>();

            foreach (var package in packagesToProcess)
            {
                // A request whose PendingPackages is null gives null through the ?. chain and is
                // not matched.
                var contains = cachedRequests.Where(request => request.PendingPackages?.FirstOrDefault(pendingPackage => pendingPackage.EqualsPackageItem(package)) != null);

                conflictingRequests.UnionWith(contains);
            }

            return conflictingRequests.ToList();
        } 

        public async Task ProcessAndUpdateStatusFromCacheIfPending(string msisdn, IEnumerable<VasPackageItem> packageItems)
        {
            var allPendingRequests = await GetAllPendingRequests(msisdn);

            var cachedPendingRequests = allPendingRequests.ToList();

            var revertedPendingPackagesResults = await GetRevertedPendingPackages(msisdn);
            var revertedPendingPackages = revertedPendingPackagesResults.ToList();

            // Flattened so each item can be matched against every cached package of the MSISDN,
            // whichever request holds it.
            var cachedPendingPackages = cachedPendingRequests.SelectMany(request => request.PendingPackages).ToList();
            
            foreach (var packageItem in packageItems)
            {
                var relatedCachedPendingPackage = cachedPendingPackages.FirstOrDefault(package => package.EqualsPackageItem(packageItem));

                // With no cached pending change for this item, only a reverted record can change
                // its status.
                if (relatedCachedPendingPackage == null)
                {
                    await UpdateStatusForRevertedPendingPackage(revertedPendingPackages, packageItem);

                    continue;
                }

                // The server still reports the status from before the change, or already reports
                // the pending one, so the change is taken as in flight. Example: a package cached
                // with CurrentServiceStatus X and PendingStatus PendingDeactivation that arrives
                // with status X is shown as PendingDeactivation.
                if (packageItem.ServiceStatus == relatedCachedPendingPackage.CurrentServiceStatus || packageItem.ServiceStatus == relatedCachedPendingPackage.PendingStatus)
                {
                    packageItem.ServiceStatus = relatedCachedPendingPackage.PendingStatus;
                    continue;
                }

                // Any other status means the server has moved past the cached change, so the item
                // keeps the server status and the request holding that package is deleted. The
                // package object came from these requests, so Contains finds its request.
                var conflictingRequest = cachedPendingRequests.FirstOrDefault(request => request.PendingPackages.Contains(relatedCachedPendingPackage));

                if (conflictingRequest != null)
                    await _dataBase.Remove(conflictingRequest);
            }
        }

        public async Task<IList<RevertedPendingPackage>> GetRevertedPendingPackages(string msisdn)
        {
            var requestsResult = await _dataBase.ReadTable<RevertedPendingPackage>();

            return requestsResult.Where(request => request.Msisdn == msisdn).ToList();
        }

        private async Task AddPendingRequestWithNewChangesAndRemoveInvalid(IList<VasPackageItem> activatedPackageItems, IList<VasPackageItem> deactivatedPackageItems, string msisdn)
        {
            var cachePendingRequestResult = await GetAllPendingRequests(msisdn);
            var cachedRequests = cachePendingRequestResult.ToList();

            // A cached request stays valid only if every package in it is pending activation and
            // among the activated items, or pending deactivation and among the deactivated ones.
            // Its sizes, counted plus for activations and minus for deactivations, must also sum
            // to zero. Example: activating size 5 and deactivating size 5 sums to 0 and is kept,
            // while a lone activation of size 5 sums to 5 and is dropped. An empty request passes
            // both checks.
            var validCachedRequests = cachedRequests
                .Where(pendingPackagesRequest =>
                    pendingPackagesRequest.PendingPackages.All(package =>
                        (package.PendingStatus == ServiceStatus.PendingActivation &&
                         activatedPackageItems.Any(package.EqualsPackageItem)) ||
                        (package.PendingStatus == ServiceStatus.PendingDeactivation &&
                         deactivatedPackageItems.Any(package.EqualsPackageItem))))
                .Where(pendingPackagesRequest =>
                    pendingPackagesRequest.PendingPackages.Sum(package =>
                        package.PendingStatus == ServiceStatus.PendingActivation ? package.Size : -package.Size) == 0)
                .ToList();
            
            // Every cached request that failed either check is deleted.
            await _dataBase.Remove(cachedRequests.Except(validCachedRequests).ToList());

            // Changes already held by a valid cached request are left out of the new request, so
            // they are not stored twice.
            var pendingPackagesRequest = PreparePendingPackagesRequestWithNewChanges(activatedPackageItems, deactivatedPackageItems, validCachedRequests);

            await AddPendingRequestIfNotEmpty(pendingPackagesRequest);
        }

        private async Task SetNewRevertedItemsAndRemovePrevious(IEnumerable<VasPackageItem> activatedPackageItems, IEnumerable<VasPackageItem> deactivatedPackageItems, VasPackageItemGroup availablePackagesGroup, string msisdn)
        {
            var revertedPackagesResult = await GetRevertedPendingPackages(msisdn);

            // All earlier reverted records of the MSISDN are cleared, so only the latest set is
            // kept.
            await _dataBase.Remove(revertedPackagesResult);

            // Packages left out of this change whose original status was pending count as
            // reverted. Except compares with the default equality of VasPackageItem.
            var revertedPackages = availablePackagesGroup.Packages.Except(activatedPackageItems).Except(deactivatedPackageItems).Where(package => package is { OriginalServiceStatus: ServiceStatus.PendingActivation or ServiceStatus.PendingDeactivation }).ToList();
            await _dataBase.SaveNewInTable(revertedPackages.Select(PrepareRevertedPendingPackage).ToList());
        }

        private async Task UpdateStatusForRevertedPendingPackage(IEnumerable<RevertedPendingPackage> revertedPendingPackages, VasPackageItem packageItem)
        {
            var relatedPendingPackage = revertedPendingPackages.FirstOrDefault(package => package.EqualsPackageItem(packageItem));
            if (relatedPendingPackage == null)
                return;

            // Once the server reports neither pending status, the revert has settled and its
            // record is deleted.
            if (packageItem.ServiceStatus != ServiceStatus.PendingActivation && packageItem.ServiceStatus != ServiceStatus.PendingDeactivation)
            {
                await _dataBase.Remove(relatedPendingPackage);
                
                return;
            }

            // The server still shows the pending change the user undid, so the opposite pending
            // status is shown: PendingActivation becomes PendingDeactivation and the reverse.
            packageItem.ServiceStatus = packageItem.ServiceStatus == ServiceStatus.PendingDeactivation ? ServiceStatus.PendingActivation : ServiceStatus.PendingDeactivation;
        }

        private async Task AddPendingRequestIfNotEmpty(PendingPackagesRequest pendingPackagesRequest)
        {
            // Nothing new to cache, so no empty request is saved.
            if (!pendingPackagesRequest.PendingPackages.Any())
                return;

            // The blob is filled before saving because GetAllPendingRequests rebuilds
            // PendingPackages from it.
            pendingPackagesRequest.PendingPackagesBlob = _jsonSerializer.Serialize(pendingPackagesRequest.PendingPackages);
            await _dataBase.SaveNewInTable(pendingPackagesRequest);
        }

        private static PendingPackagesRequest PreparePendingPackagesRequestWithNewChanges(ICollection<VasPackageItem> activated, ICollection<VasPackageItem> deactivated, IList<PendingPackagesRequest> validPendingRequests)
        {
            // Split by pending status so an activated item is only checked against cached
            // activations, and a deactivated item only against cached deactivations.
            var cachedPendingActivationPackages = validPendingRequests.SelectMany(request => request.PendingPackages).Where(package => package.PendingStatus == ServiceStatus.PendingActivation).ToList();
            var cachedPendingDeactivationPackages = validPendingRequests.SelectMany(request => request.PendingPackages).Where(package => package.PendingStatus == ServiceStatus.PendingDeactivation).ToList();

            // Msisdn is null if neither list holds an item with a non-empty Msisdn.
            var msisdn = activated.Concat(deactivated).FirstOrDefault(item => !string.IsNullOrEmpty(item.Msisdn))?.Msisdn;
            var activatedPackages = activated.Where(item => !cachedPendingActivationPackages.Any(pendingPackage => pendingPackage.EqualsPackageItem(item))).Select(item => PreparePendingPackage(item, ServiceStatus.PendingActivation));
            var deactivatedPackages = deactivated.Where(item => !cachedPendingDeactivationPackages.Any(pendingPackage => pendingPackage.EqualsPackageItem(item))).Select(item => PreparePendingPackage(item, ServiceStatus.PendingDeactivation));

            return new PendingPackagesRequest()
            {
                Msisdn = msisdn,
                PendingPackages = activatedPackages.Concat(deactivatedPackages).ToList()
            };
        }

        /// <summary>
        /// Copies only the identifying fields and size; the status to show is derived when the
        /// record is read back in UpdateStatusForRevertedPendingPackage.
        /// </summary>
        private static RevertedPendingPackage PrepareRevertedPendingPackage(VasPackageItem vasPackageItem)
        {
            return new RevertedPendingPackage()
            {
                BonusId = vasPackageItem.BonusId,
                Msisdn = vasPackageItem.Msisdn,
                PackageId = vasPackageItem.PackageId,
                ServiceId = vasPackageItem.ServiceId,
                Size = vasPackageItem.Size
            };
        }

        /// <summary>
        /// CurrentServiceStatus holds the item's status from before the change, which
        /// ProcessAndUpdateStatusFromCacheIfPending compares against the server status.
        /// </summary>
        private static PendingPackage PreparePendingPackage(VasPackageItem vasPackageItem, ServiceStatus pendingStatus)
        {
            return new PendingPackage()
            {
                Name = vasPackageItem.Name,
                BonusId = vasPackageItem.BonusId,
                Msisdn = vasPackageItem.Msisdn,
                PackageId = vasPackageItem.PackageId,
                ServiceId = vasPackageItem.ServiceId,
                Size = vasPackageItem.Size,
                CurrentServiceStatus = vasPackageItem.OriginalServiceStatus,
                PendingStatus = pendingStatus
            };
        }
    }
}
