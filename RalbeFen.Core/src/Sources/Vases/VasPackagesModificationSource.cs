/*
 * Merges a user's requested VAS package activations and deactivations with earlier pending
 * changes, checks the merged set against the group's package quota, and asks the user before going
 * ahead when earlier requests clash. ManagePackages drives the flow. It loads the available
 * package group and maps the requested items onto the group's own instances. It then folds in
 * cached pending requests, followed by server-side pending items that are not cached, and works
 * out which packages would end up active. If a clash exists and the user declines, an Info result
 * is returned without posting anything. Otherwise the request is posted and, unless the result is
 * Error, the pending manager caches it.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Vases.PendingCache;
using RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Vases
{
    /// <summary>
    /// Holds no state beyond its two collaborators, so each ManagePackages call works only from the
    /// group and pending data it fetches.
    /// </summary>
    public class VasPackagesModificationSource : IVasPackagesModificationSource
    {
        private readonly IVasPackagesSource _vasPackagesSource;
        private readonly IPendingPackagesManager _pendingPackagesManager;

        public VasPackagesModificationSource(IVasPackagesSource vasPackagesSource, IPendingPackagesManager pendingPackagesManager)
        {
            _vasPackagesSource = vasPackagesSource;
            _pendingPackagesManager = pendingPackagesManager;
        }

        /// <summary>
        /// The order matters. The alert list is computed from the fully merged lists before
        /// RemoveAbortedPendingPackages trims them. Caching happens only after the post, using the
        /// same trimmed lists that were sent.
        /// </summary>
        public async Task<PostManagePackagesResult> ManagePackages(IList<VasPackageItem> itemsToActivate, IList<VasPackageItem> itemsToDeactivate, BillingAccount billingAccount, BaseViewModel actualViewModel)
        {
            (VasPackageItemGroup packagesGroup, List<VasPackageItem> activatingList, List<VasPackageItem> deactivatingList) = await GetAvailablePackageItemsGroupAndLookupForItemsToModify(itemsToActivate, itemsToDeactivate, actualViewModel);
            (List<VasPackageItem> requestedActivation, List<VasPackageItem> requestedDeactivation, var hasConflict) = await PrepareRequestItemsWithPreviousChanges(activatingList, deactivatingList, packagesGroup);
            // Covers every package that would be active afterwards, including untouched Active or
            // PendingActivation ones, not just the new activations; the alert shows all their
            // names.
            List<VasPackageItem> packagesToBeConflicted = GetPotentiallyActivatedPackages(requestedActivation, requestedDeactivation, packagesGroup).ToList();

            // Short-circuits, so the dialog is shown only when one of the two merge steps reported
            // a conflict.
            bool requestHasGood = !hasConflict || await AskCancelConflictedPackageRequestsPermission(packagesToBeConflicted, actualViewModel);
            if (!requestHasGood)
                return CreateAbortPackageResult();

            // Runs only once the user has agreed. It drops activations of items originally Active
            // or PendingDeactivation, and deactivations of items originally Inactive or
            // PendingActivation, before sending.
            RemoveAbortedPendingPackages(requestedActivation, requestedDeactivation);

            PostManagePackagesResult managePackagesResponse = await _vasPackagesSource.PostManagePackages(requestedActivation, requestedDeactivation, billingAccount, actualViewModel);
            // Any non-Error status, including Info, leads to caching the sent changes.
            if (managePackagesResponse.Result != ResponseStatus.Error)
                await _pendingPackagesManager.CacheChangedPackagesAndRemoveConflicting(requestedActivation, requestedDeactivation, packagesGroup);

            return managePackagesResponse;
        }

        /// <summary>
        /// Works on copies of the inputs. The cached merge runs first, so the quota check for
        /// non-cached items sees the lists already extended with cached ones. The conflict flag is
        /// true if either step found a clash.
        /// </summary>
        private async Task<(List<VasPackageItem> activatingPackages, List<VasPackageItem> deactivatingPackages, bool hasConflictingCachedPending)> PrepareRequestItemsWithPreviousChanges(IReadOnlyCollection<VasPackageItem> activatingPackages, IReadOnlyCollection<VasPackageItem> deactivatingPackages, VasPackageItemGroup vasPackageItemGroup)
        {
            // First throws InvalidOperationException if no package in the group has a non-empty
            // Msisdn.
            string msisdn = ExtractMsisdnFromPackages(vasPackageItemGroup.Packages);

            IList<PendingPackagesRequest> pendingRequests = await _pendingPackagesManager.GetAllPendingRequests(msisdn);
            List<VasPackageItem> toActivate = activatingPackages.ToList();
            List<VasPackageItem> toDeactivate = deactivatingPackages.ToList();
            // Snapshot of the user's own request, taken before any merging, so non-cached
            // conflicts are judged only against what the user asked for now.
            List<VasPackageItem> newChangingPackages = activatingPackages.Concat(deactivatingPackages).ToList();

            bool hasCachedPendingConflict = AddValidCachedPreviousChangesAndCheckIfHasConflict(toActivate, toDeactivate, vasPackageItemGroup, pendingRequests);
            bool hasValidNonCachedChanges = await AddValidNonCachedPreviousChangesIfInLimitsAndCheckIfHasConflict(toActivate, toDeactivate, vasPackageItemGroup, pendingRequests, newChangingPackages);

            return (toActivate, toDeactivate, hasCachedPendingConflict || hasValidNonCachedChanges);
        }

        /// <summary>
        /// Mutates both lists. Requests that do not clash with the current items have all their
        /// matching group items added, with no quota check. From clashing requests, only items not
        /// already present are considered, and they are added as a whole batch only if the result
        /// stays within limits. The return value reports whether any cached request clashed.
        /// </summary>
        private bool AddValidCachedPreviousChangesAndCheckIfHasConflict(List<VasPackageItem> activatingPackages, List<VasPackageItem> deactivatingPackages, VasPackageItemGroup vasPackageItemGroup, IList<PendingPackagesRequest> cachedPendingRequests)
        {
            // All-or-nothing: either every leftover item from the clashing requests is added, or
            // none is.
            void AddNotConflictingPackagesFromConflictingRequestsIfEnoughSlots(List<VasPackageItem> activating, List<VasPackageItem> deactivating, VasPackageItemGroup packageGroup, IList<PendingPackagesRequest> conflictedCachedRequests)
            {
                (IList<VasPackageItem> activatingCachedItems, IList<VasPackageItem> deactivatingCachedItems) = FindCachedPackageItems(packageGroup.Packages, conflictedCachedRequests);
                // Everything already in the request, including items just added from non-clashing
                // cached requests.
                var packagesWithNonConflictedCachedItems = activating.Concat(deactivating).ToList();
                // Cached activations from clashing requests that are not already part of the
                // request.
                var cachedConflictedActivation = activatingCachedItems.Except(packagesWithNonConflictedCachedItems).ToList();
                var currentConflictedActivation = activating.Concat(cachedConflictedActivation).ToList();
                // Cached deactivations from clashing requests that are not already part of the
                // request, merged below with the current deactivations.
                var currentConflictedDeactivation = deactivatingCachedItems.Except(packagesWithNonConflictedCachedItems).ToList();
                var totalCurrentDeactivation = deactivating.Concat(currentConflictedDeactivation).ToList();

                if (!IsInThePackageLimit(currentConflictedActivation, totalCurrentDeactivation, packageGroup))
                    return;

                activating.AddRange(cachedConflictedActivation);
                deactivating.AddRange(currentConflictedDeactivation);
            }

            // Taken before the AddRange calls below, so clashes are detected only against the
            // user's current items.
            List<VasPackageItem> elegiblePendingPackages = activatingPackages.Concat(deactivatingPackages).ToList();
            IList<PendingPackagesRequest> conflictedCachedPendingRequests = _pendingPackagesManager.GetConflictingCachedRequests(cachedPendingRequests, elegiblePendingPackages);
            var nonConflictedCachedPendingRequests = cachedPendingRequests.Except(conflictedCachedPendingRequests).ToList();

            (IList<VasPackageItem> cachedActivatingPackages, IList<VasPackageItem> cachedDeactivatingPackages) = FindCachedPackageItems(vasPackageItemGroup.Packages, nonConflictedCachedPendingRequests);

            // Added without a quota check, unlike the clashing-request items and the non-cached
            // items.
            activatingPackages.AddRange(cachedActivatingPackages);
            deactivatingPackages.AddRange(cachedDeactivatingPackages);
            AddNotConflictingPackagesFromConflictingRequestsIfEnoughSlots(activatingPackages, deactivatingPackages, vasPackageItemGroup, conflictedCachedPendingRequests);

            return conflictedCachedPendingRequests.Any();
        }

        /// <summary>
        /// Finds group items in a pending state that appear neither in the cached requests nor in
        /// the reverted list. Those overlapping the user's new request count as a conflict and are
        /// left out. The rest are added only if the whole set fits the quota. The conflict result
        /// does not depend on whether they were added.
        /// </summary>
        private async Task<bool> AddValidNonCachedPreviousChangesIfInLimitsAndCheckIfHasConflict(List<VasPackageItem> activatingPackages, List<VasPackageItem> deactivatingPackages, VasPackageItemGroup vasPackageGroup, IList<PendingPackagesRequest> cachedPendingRequests, List<VasPackageItem> newChangingPackages)
        {
            string msisdn = ExtractMsisdnFromPackages(vasPackageGroup.Packages);
            var pendingItems = await _pendingPackagesManager.GetRevertedPendingPackages(msisdn);
            IList<VasPackageItem> notCachedPendingItems = NotCachedPendingItems(cachedPendingRequests, pendingItems, vasPackageGroup.Packages);
            List<VasPackageItem> conflicted = notCachedPendingItems.Intersect(newChangingPackages).ToList();
            bool containConflict = conflicted.Any();

            // Selection in NotCachedPendingItems uses ServiceStatus, while this split uses
            // OriginalServiceStatus. An item whose original status is neither pending value goes
            // into neither list.
            var nonConflictingPendingActivating = notCachedPendingItems.Except(conflicted).Where(item => item?.OriginalServiceStatus == ServiceStatus.PendingActivation).ToList();
            var nonConflictingPendingDeactivating = notCachedPendingItems.Except(conflicted).Where(item => item?.OriginalServiceStatus == ServiceStatus.PendingDeactivation).ToList();
            if (IsInThePackageLimit(activatingPackages.Concat(nonConflictingPendingActivating), deactivatingPackages.Concat(nonConflictingPendingDeactivating), vasPackageGroup))
            {
                activatingPackages.AddRange(nonConflictingPendingActivating);
                deactivatingPackages.AddRange(nonConflictingPendingDeactivating);
            }

            return containConflict;
        }

        /// <summary>
        /// Sums Size over the would-be-active packages and checks it against both bounds,
        /// inclusive. For example, with Max 5 and Min 1, three untouched active packages of size 1
        /// plus an activation of size 2 give 5 and pass, while size 3 gives 6 and fails.
        /// Deactivating everything gives 0, which fails when Min is 1.
        /// </summary>
        private static bool IsInThePackageLimit(IEnumerable<VasPackageItem> activating, IEnumerable<VasPackageItem> deactivating, VasPackageItemGroup vasPackageItemGroup)
        {
            int totalQuota = GetPotentiallyActivatedPackages(activating, deactivating, vasPackageItemGroup)
                .Sum(package => package.Size);

            bool hasSpaceLeft = totalQuota <= vasPackageItemGroup.MaxActivePackages;
            bool hasReachedMinimum = totalQuota >= vasPackageItemGroup.MinActivePackages;

            return hasSpaceLeft && hasReachedMinimum;
        }

        private static void RemoveAbortedPendingPackages(List<VasPackageItem> activatingPackages, List<VasPackageItem> deactivatingPackages)
        {
            activatingPackages.RemoveAll(package => package.OriginalServiceStatus is ServiceStatus.Active or ServiceStatus.PendingDeactivation);
            deactivatingPackages.RemoveAll(package => package.OriginalServiceStatus is ServiceStatus.Inactive or ServiceStatus.PendingActivation);
        }

        /// <summary>
        /// Maps requested items onto the group's own instances via PackagesEquals. Requested items
        /// missing from the group are silently dropped, and the result follows the group's order.
        /// The msisdn comes from the first requested item that has one; it throws if none does.
        /// </summary>
        private async Task<(VasPackageItemGroup packagesGroup, List<VasPackageItem> itemsToActivate, List<VasPackageItem> itemsToDeactivate)> GetAvailablePackageItemsGroupAndLookupForItemsToModify(IList<VasPackageItem> requestedToActivate, IList<VasPackageItem> requestedToDeactivate, BaseViewModel actualViewModel)
        {
            string msisdn = ExtractMsisdnFromPackages(requestedToActivate.Concat(requestedToDeactivate));
            VasPackageItemGroup vasPackagesGroup = await _vasPackagesSource.GetAvailableVasPackagesGroup(msisdn, actualViewModel);

            List<VasPackageItem> activatingList = FindPackageItems(vasPackagesGroup.Packages, requestedToActivate).ToList();
            List<VasPackageItem> deactivatingList = FindPackageItems(vasPackagesGroup.Packages, requestedToDeactivate).ToList();

            return (vasPackagesGroup, activatingList, deactivatingList);
        }

        /// <summary>
        /// Keeps group packages that are Active or PendingActivation and appear in neither list,
        /// then appends every activating item. For example, for group A(Active), B(Inactive),
        /// C(PendingActivation), activating B and deactivating C gives A, B. The activating list is
        /// materialised once because it is used twice.
        /// </summary>
        private static IEnumerable<VasPackageItem> GetPotentiallyActivatedPackages(IEnumerable<VasPackageItem> activating, IEnumerable<VasPackageItem> deactivating, VasPackageItemGroup vasPackageItemGroup)
        {
            var activatingPackages = activating.ToList();
            var activePackages = vasPackageItemGroup.Packages.Except(activatingPackages).Except(deactivating).Where(package => package?.ServiceStatus is ServiceStatus.Active or ServiceStatus.PendingActivation);

            return activePackages.Concat(activatingPackages).ToList();
        }

        /// <summary>
        /// Returns true only when the first (OK) button is clicked. A null result or any other
        /// outcome counts as declining. An empty list switches to a generic description without
        /// package names.
        /// </summary>
        private static async Task<bool> AskCancelConflictedPackageRequestsPermission(IReadOnlyCollection<VasPackageItem> activatingItems, BaseViewModel actualViewModel)
        {
            AlertArgs alertModel;
            if (activatingItems.Any())
            {
                IEnumerable<string> packagesAlreadyPending = activatingItems.Select(package => package.Name);
                // The joined names are used both inside the formatted description and as the text
                // to render in bold.
                string boldedText = string.Join(", ", packagesAlreadyPending);

                alertModel = CreateAlertParams(string.Format(Wording.PAGE_VAS_PACKAGE_CONFLICT_ALERT_DESC, boldedText), boldedText);
            }
            else
            {
                alertModel = CreateAlertParams(Wording.PAGE_VAS_PACKAGE_CONFLICT_NO_PACKAGES_DESC);
            }

            AlertResult result = await actualViewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertModel);
            return result != null && result.IsFirstButtonClicked;
        }

        /// <summary>
        /// Matches group items to pending packages via EqualsPackageItem and splits them by
        /// PendingStatus. An item matched by pending entries of both statuses appears in both
        /// lists.
        /// </summary>
        private static (IList<VasPackageItem> cachedTobeActivated, IList<VasPackageItem> cachedTobeDeactivated) FindCachedPackageItems(IList<VasPackageItem> allPackageItems, IEnumerable<PendingPackagesRequest> pendingRequests)
        {
            IEnumerable<PendingPackage> pendingPackages = pendingRequests.SelectMany(request => request.PendingPackages);
            IEnumerable<VasPackageItem> cachedTobeActivated = allPackageItems.Where(packageItem => pendingPackages.Any(pendingPackage => pendingPackage.EqualsPackageItem(packageItem) && pendingPackage.PendingStatus == ServiceStatus.PendingActivation));
            IEnumerable<VasPackageItem> cachedTobeDeactivated = allPackageItems.Where(packageItem => pendingPackages.Any(pendingPackage => pendingPackage.EqualsPackageItem(packageItem) && pendingPackage.PendingStatus == ServiceStatus.PendingDeactivation));

            return (cachedTobeActivated.ToList(), cachedTobeDeactivated.ToList());
        }

        private static IEnumerable<VasPackageItem> FindPackageItems(IEnumerable<VasPackageItem> allPackageItems, IEnumerable<VasPackageItem> itemsToFind)
        {
            // Returns group instances, not the passed ones. Duplicates in itemsToFind do not
            // produce duplicates.
            return allPackageItems.Where(packageItem => itemsToFind.Any(item => PackagesEquals(item, packageItem))).ToList();
        }

        private static string ExtractMsisdnFromPackages(IEnumerable<VasPackageItem> packages)
        {
            return packages.First(item => !string.IsNullOrEmpty(item.Msisdn)).Msisdn;
        }

        /// <summary>
        /// Identity rests on these four keys only; name and status are ignored.
        /// </summary>
        private static bool PackagesEquals(VasPackageItem packageItem, VasPackageItem packageItemToCompare)
        {
            return packageItem.Msisdn == packageItemToCompare.Msisdn &&
                   packageItem.ServiceId == packageItemToCompare.ServiceId &&
                   packageItem.PackageId == packageItemToCompare.PackageId &&
                   packageItem.BonusId == packageItemToCompare.BonusId;
        }

        /// <summary>
        /// ManagePackages returns this when the user declines the conflict alert, so nothing is
        /// posted or cached.
        /// </summary>
        private static PostManagePackagesResult CreateAbortPackageResult()
        {
            return new PostManagePackagesResult { Title = Wording.PAGE_VAS_PACKAGE_CONFLICT_ABORTED_MESSAGE, Description = string.Empty, Result = ResponseStatus.Info, DebugError = string.Empty };
        }

        /// <summary>
        /// Group items whose ServiceStatus is PendingActivation or PendingDeactivation, minus any
        /// that match a package in a cached request or the reverted list.
        /// </summary>
        internal static IList<VasPackageItem> NotCachedPendingItems(IEnumerable<PendingPackagesRequest> cachedRequests, IEnumerable<RevertedPendingPackage> revertedPendingPackages, IEnumerable<VasPackageItem> allPackageItems)
        {
            IEnumerable<PendingPackage> cachedPendingAndOverriddenPackages = cachedRequests.SelectMany(request => request.PendingPackages).Union(revertedPendingPackages);
            return allPackageItems.Where(item => item.ServiceStatus is ServiceStatus.PendingActivation or ServiceStatus.PendingDeactivation).Where(item => cachedPendingAndOverriddenPackages.FirstOrDefault(package => package.EqualsPackageItem(item)) == null).ToList();
        }

        /// <summary>
        /// OK is the first button and Cancel the second. Both actions are null, so the caller reads
        /// the choice from the returned AlertResult.
        /// </summary>
        internal static AlertArgs CreateAlertParams(string description, string boldedText = "")
        {
            return new AlertArgs(alertMessage: description, AlertIcon.Info, alertTitle: Wording.PAGE_VAS_PACKAGE_CONFLICT_ALERT_TITLE, firstButtonText: Wording.OK, secondButtonText: Wording.CANCEL, isCloseButtonVisible: true, isSecondButtonVisible: true, firstButtonAction: null, secondButtonAction: null, boldedText: boldedText);
        }
    }
}
