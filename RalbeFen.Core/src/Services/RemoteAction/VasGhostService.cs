/*
 * Picks promoted ghosts of type VasPostpaid that correspond to an active service in the caller's
 * list, and turns them into ghost item view models using the view model's analytics view name. The
 * result is an Attempt that is empty when nothing is promoted, nothing matches, no view models are
 * produced, or any step throws, in which case the exception is logged and tracked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

namespace RalbeFen.Core.Services.RemoteAction
{
    public class VasGhostService : IVasGhostService
    {
        private readonly IGhostService _ghostService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IGhostItemFactory _ghostItemFactory;

        public VasGhostService(IGhostService ghostService,
                               IAnalyticsService analyticsService,
                               IGhostItemFactory ghostItemFactory)
        {
            _ghostService = ghostService;
            _analyticsService = analyticsService;
            _ghostItemFactory = ghostItemFactory;
        }

        public async Task<Attempt<IList<IGhostItemViewModel>>> TryGetVasGhosts(BaseViewModel viewModel, IList<Service> services, string businessId = "")
        {
            try
            {
                // Promotions are fetched once per call, and matching is done locally against the
                // given services.
                var remoteGhosts = await _ghostService.GetGhostFromPromotion(viewModel);
                if (remoteGhosts == null || !remoteGhosts.Any())
                {
                    return new Attempt<IList<IGhostItemViewModel>>();
                }

                var premiumGhosts = remoteGhosts
                                    .Where(p => p.Config?.GhostConfig?.GhostType == GhostType.VasPostpaid)
                                    .Where(p =>
                                    {
                                        // A service matches when its ServiceId equals the ghost's
                                        // VasServiceId and its status is Active. Inactive services
                                        // never count.
                                        var matchingServices = services
                                                               .Where(serv =>
                                                                  serv.ServiceId == p.Config?.GhostConfig?.VasServiceId
                                                                  && serv.Status == ServiceStatus.Active)
                                                               .ToList();

                                        // With several active matches, a ghost naming no package
                                        // is kept. Otherwise it needs one match with that
                                        // PackageId. Example: active services S/P1 and S/P2 keep a
                                        // ghost for S/P2 and drop one for S/P3.
                                        if (matchingServices.Count > 1)
                                            return p.Config?.GhostConfig?.VasPackageId is null
                                                   || matchingServices.FirstOrDefault(serv => serv.PackageId == p.Config?.GhostConfig?.VasPackageId) is not null;

                                        // A single match keeps the ghost whatever its package id,
                                        // and no match drops it.
                                        return matchingServices.Count != 0;
                                    })
                                    .ToList();

                // AnalyticsViewName is read here without a null check, so a null view model ends
                // in the catch block.
                var ghostVms = _ghostItemFactory.CreateGhostItemViewModels(premiumGhosts, viewModel.AnalyticsViewName);
                // An empty list is turned into an empty Attempt, so callers never receive a
                // successful Attempt holding no items.
                return !ghostVms.Any()
                       ? new Attempt<IList<IGhostItemViewModel>>()
                       : new Attempt<IList<IGhostItemViewModel>>(ghostVms);
            }
            catch (Exception e)
            {
                Log.Exception(this, e, nameof(TryGetVasGhosts));

                _analyticsService.TrackException(e, viewModel?.AnalyticsViewName);
            }

            return new Attempt<IList<IGhostItemViewModel>>();
        }
    }
}
