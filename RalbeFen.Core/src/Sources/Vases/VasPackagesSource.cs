/*
 * Loads the VAS packages offered to a phone number, pairs them with that number's service records
 * to build display items, and posts package activation and deactivation changes.
 * GetAvailableVasPackagesGroup fetches the package group first and asks for services only when the
 * group lists packages. It builds an item only where a service matches, then optionally refreshes
 * statuses from the pending cache and filters out hidden packages. PostManagePackages leaves
 * request building and result mapping to the factory, and the connection service makes the call.
 */
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Model.Services.VasPackages;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.Sources.Vases.PendingCache;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Vases
{
    public class VasPackagesSource : IVasPackagesSource
    {
        private readonly IConnectionService _connectionService;
        private readonly IPendingPackagesManager _pendingPackagesManager;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IVasPackagesFactory _vasPackagesFactory;

        public VasPackagesSource(IConnectionService connectionService,
            IVasPackagesFactory vasPackagesFactory,
            IPendingPackagesManager pendingPackagesManager,
            IAppRemoteConfigService appRemoteConfigService)
        {
            _connectionService = connectionService;
            _vasPackagesFactory = vasPackagesFactory;
            _pendingPackagesManager = pendingPackagesManager;
            _appRemoteConfigService = appRemoteConfigService;
        }

        public async Task<VasPackageItemGroup> GetAvailableVasPackagesGroup(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache, bool updateStatusFromPendingCache = true)
        {
            var vasPackage = await _connectionService
                .Request((client, token) => client.Services.GetAvailableVasPackages(msisdn, token), actualViewModel, true, HttpStatusCode.Unauthorized);
            // With no data the caller gets null instead of an empty group.
            if (vasPackage.Data == null)
                return null;

            // Stays empty when the group lists no packages, so an empty group is still returned
            // with its offer and limits.
            var packageItems = new List<VasPackageItem>();
            // The null-conditional plus comparison with true treats a null package list the same
            // as an empty one.
            if (vasPackage.Data.PackageGroups.Packages?.Any() == true)
            {
                var services = await _connectionService
                    .Request<ApiBaseModel<IList<Service>>>((client, token) => client.Services.GetServices(dataStrategy, msisdn, token), actualViewModel, true, HttpStatusCode.Unauthorized);
                // ToList runs the lazy iterator once, so the pending-cache update and the hide
                // filter work on the same item objects instead of fresh ones from the factory.
                packageItems = PrepareVasPackageItems(vasPackage.Data.PackageGroups.Packages, services.Data, vasPackage.Data.OfferCondition.OfferId, msisdn)
                    .ToList();
                // This runs before the hide filter, so hiding is judged on the status updated from
                // the cache.
                if (updateStatusFromPendingCache)
                    await _pendingPackagesManager.ProcessAndUpdateStatusFromCacheIfPending(msisdn, packageItems);
            }

            packageItems.RemoveAll(ShouldHidePackageItem);

            return new VasPackageItemGroup()
            {
                OfferId = vasPackage.Data.OfferCondition.OfferId,
                GroupId = vasPackage.Data.PackageGroups.GroupId,
                MaxActivePackages = vasPackage.Data.PackageGroups.MaxMembers,
                MinActivePackages = vasPackage.Data.PackageGroups.MinMembers,
                Packages = packageItems
            };
        }

        public async Task<PostManagePackagesResult> PostManagePackages(IList<VasPackageItem> activatingPackages, IList<VasPackageItem> deactivatingPackages, BillingAccount billingAccount, BaseViewModel actualViewModel)
        {
            var preparedPostRequest = _vasPackagesFactory.CreateManagePackageRequest(billingAccount.AccountId, billingAccount.MobileCrmId, activatingPackages, deactivatingPackages);
            var serverResponse = await _connectionService
                .Request((client, token) => client.Services.ManagePackages(preparedPostRequest, token), actualViewModel, true, HttpStatusCode.Unauthorized);
            return _vasPackagesFactory.CreatePostManagePackageResult(serverResponse.Data);
        }
        
        /// <summary>
        /// An item is hidden only if its status is neither Inactive nor Deactive and its ServiceId
        /// is on the remote-config list. For example, an active item with a listed id is hidden,
        /// but the same id with Inactive status stays visible. The list is read again for each
        /// item.
        /// </summary>
        private bool ShouldHidePackageItem(VasPackageItem packageItem)
        {
            return packageItem.ServiceStatus != ServiceStatus.Inactive
                && packageItem.ServiceStatus != ServiceStatus.Deactive
                && _appRemoteConfigService.VasPackagesToHide().Any(serviceId => serviceId == packageItem.ServiceId);
        }
        
        /// <summary>
        /// Lazy iterator: a null services or packages sequence yields nothing.
        /// </summary>
        private IEnumerable<VasPackageItem> PrepareVasPackageItems(IEnumerable<VasPackage> packages, IEnumerable<Service> services, string offerId, string msisdn)
        {
            if (services == null)
                yield break;

            if (packages == null)
                yield break;

            // Materialized once so every lookup and the factory share the same list.
            var vasServices = services.ToList();
            foreach (var package in packages)
            {
                // Takes the first service matching on both ServiceId and PackageId. Packages with
                // no match produce no item.
                var vasService = vasServices.FirstOrDefault(x => x.ServiceId == package.ServiceId && x.PackageId == package.PackageId);
                if (vasService != null)
                    yield return _vasPackagesFactory.CreateVasPackageItem(package, vasService, vasServices, msisdn, offerId);
            }
        }
    }
}
