/*
 * Recognises notifications whose deeplink uses the superghost or quick_superghost scheme, and
 * builds high-priority notification content from remotely promoted "super ghosts".
 * GetLastSuperGhost reads stored super ghost ids from the database and picks the first promoted
 * ghost of the dashboard's type whose id is not stored. DownloadSuperGhostContent instead resolves
 * the id embedded in a notification's deeplink through the ghost service. Both paths finish in
 * FillNotificationContentFromGhost, which marks the item as a super ghost and overwrites its text,
 * action and analytics info. Failures to find a ghost show up as an empty Attempt, a null return,
 * or IsSuperGhost set to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using NotificationItem = RalbeFen.Core.Model.Notifications.NotificationItem;

namespace RalbeFen.Core.Services.RemoteAction
{
    public class SuperGhostService : ISuperGhostService
    {
        private readonly IGhostService _ghostService;
        private readonly IDataBase _dataBase;
        private readonly IAnalyticsService _analyticsService;

        public SuperGhostService(IGhostService ghostService, IDataBase dataBase, IAnalyticsService analyticsService)
        {
            _ghostService = ghostService;
            _dataBase = dataBase;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// True only for an OpenDeeplink notification with a non-empty value that starts with the
        /// full scheme of either super ghost name. A null notification gives false.
        /// </summary>
        public bool CheckIfNotificationIsSuperGhost(NotificationItem notification)
        {
            return notification != null &&
                   notification.NotificationActionType == NotificationActionType.OpenDeeplink &&
                   !string.IsNullOrEmpty(notification.ActionValue) &&
                   (notification.ActionValue.StartsWith(DeeplinkHelper.GetFullScheme("superghost")) ||
                    notification.ActionValue.StartsWith(DeeplinkHelper.GetFullScheme("quick_superghost")));
        }

        public async Task<NotificationItem> GetLastSuperGhost(DashboardType dashboardType)
        {
            // These rows hold super ghost ids already stored, which TryGetSuperGhost excludes from
            // the choice.
            var dataBaseSuperGhostIds = await _dataBase.ReadTable<DataBaseSuperGhost>();

            // No view model is passed, so the promotion lookup and any tracked exception run
            // without a view name.
            var ghostAttempt = await TryGetSuperGhost(dataBaseSuperGhostIds, dashboardType, null);
            // A ghost is returned only when TryResult succeeds. In every other case the caller
            // gets null rather than an empty notification.
            if (!ghostAttempt.TryResult(out var ghost))
            {
                return null;
            }

            var superGhostNotification = new NotificationItem();
            FillNotificationContentFromGhost(superGhostNotification, ghost);

            return superGhostNotification;
        }

        public async Task<Attempt<Ghost>> TryGetSuperGhost(IEnumerable<DataBaseSuperGhost> dataBaseSuperGhostIds, DashboardType dashboardType, BaseViewModel viewModel)
        {
            // Main, NonTelco and VasContract dashboards look for SuperGhost, and the two quick
            // dashboards look for QuickSuperGhost. Any other dashboard returns an empty Attempt
            // without calling the ghost service.
            GhostType type;
            switch (dashboardType)
            {
                case DashboardType.Main:
                case DashboardType.NonTelco:
                case DashboardType.VasContract:
                    type = GhostType.SuperGhost;
                    break;
                case DashboardType.QuickPostpaid:
                case DashboardType.QuickPrepaid:
                    type = GhostType.QuickSuperGhost;
                    break;

                default: return new Attempt<Ghost>();
            }

            try
            {
                var remoteGhosts = await _ghostService.GetGhostFromPromotion(viewModel);
                if (remoteGhosts == null || !remoteGhosts.Any())
                {
                    return new Attempt<Ghost>();
                }

                // The null-conditional chain drops ghosts that lack a Config or GhostConfig, since
                // their type compares as null.
                var superGhosts = remoteGhosts.Where(ghost => ghost.Config?.GhostConfig?.GhostType == type).ToList();
                if (!superGhosts.Any())
                {
                    return new Attempt<Ghost>();
                }

                // Example: stored ids {"a"} and promoted super ghosts a, b, c leave b and c.
                // Comparison is by the Uuid's string form.
                superGhosts = superGhosts.Where(superGhost => dataBaseSuperGhostIds.All(id => id.SuperGhostId != superGhost.Uuid.ToString())).ToList();
                // The first remaining ghost in promotion order is chosen.
                var superGhost = superGhosts.FirstOrDefault(config => config != null);

                return superGhost == null ? new Attempt<Ghost>() : new Attempt<Ghost>(superGhost);
            }
            catch (Exception e)
            {
                // Any exception from the lookup or filtering is logged and tracked, then execution
                // falls through to the empty Attempt below.
                Log.Exception(this, e, nameof(TryGetSuperGhost));

                _analyticsService.TrackException(e, viewModel?.AnalyticsViewName);
            }

            return new Attempt<Ghost>();
        }

        public async Task DownloadSuperGhostContent(NotificationItem notification)
        {
            // Both schemes are tried. When both yield an id, the superghost id wins, because the
            // type check below tests it first.
            var superGhostId = DeeplinkHelper.GetIdFromDeeplink(notification.ActionValue, "superghost");
            var quickSuperGhostId = DeeplinkHelper.GetIdFromDeeplink(notification.ActionValue, "quick_superghost");
            if (string.IsNullOrEmpty(superGhostId) && string.IsNullOrEmpty(quickSuperGhostId))
            {
                // With no id in either scheme the notification is downgraded to an ordinary one
                // instead of throwing.
                notification.IsSuperGhost = false;
                return;
            }

            var type = !string.IsNullOrEmpty(superGhostId) ? GhostType.SuperGhost : GhostType.QuickSuperGhost;
            // The id from the scheme that matches the chosen type is passed to the lookup.
            var ghost = await _ghostService.TryGetGhostByUuid(null, type == GhostType.SuperGhost ? superGhostId : quickSuperGhostId, type);

            if (ghost == null)
            {
                // An unknown id also downgrades the notification, and its original content is left
                // unchanged.
                notification.IsSuperGhost = false;
                return;
            }

            FillNotificationContentFromGhost(notification, ghost);
        }

        /// <summary>
        /// Requires ghost.Config.GhostConfig.GhostTexts to be non-null, because Title, Body and
        /// ActionValue read them without null checks.
        /// </summary>
        private static void FillNotificationContentFromGhost(NotificationItem notification, Ghost ghost)
        {
            notification.IsSuperGhost = true;
            notification.SuperGhostId = ghost.Uuid.ToString();
            notification.Priority = PushPriority.High;
            notification.Title = ghost.Config.GhostConfig.GhostTexts.Title;
            notification.Body = ghost.Config.GhostConfig.GhostTexts.Description;
            // The notification's action is replaced by the ghost's own action value and type, so
            // the original super ghost deeplink is lost.
            notification.ActionValue = ghost.Config.Value;
            notification.NotificationActionType = ghost.Config.ActionType.ToNotificationActionType();

            notification.SuperGhostAnalyticsInfo = new SuperGhostAnalyticsInfo
            {
                Code = ghost.Code,
                Type = ghost.Config?.GhostConfig?.GhostType,
                GhostUuid = ghost.Uuid,
                IsPriorityGhost = ghost.Config?.GhostConfig?.IsPriorityGhost ?? false,
            };
        }
    }
}
