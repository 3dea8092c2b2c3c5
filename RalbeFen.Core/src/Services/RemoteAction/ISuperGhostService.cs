/*
 * Contract for super ghosts carried as notifications. It offers a synchronous check on a
 * NotificationItem, the latest one per DashboardType, resolution of a Ghost from database entries
 * inside an Attempt, and download of a notification's content.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.RemoteAction
{
    public interface ISuperGhostService
    {
        bool CheckIfNotificationIsSuperGhost(NotificationItem notification);
        Task<NotificationItem> GetLastSuperGhost(DashboardType dashboardType);
        /// <summary>
        /// Takes a sequence of DataBaseSuperGhost entries and returns the outcome wrapped in an
        /// Attempt rather than a bare Ghost.
        /// </summary>
        Task<Attempt<Ghost>> TryGetSuperGhost(IEnumerable<DataBaseSuperGhost> dataBaseSuperGhostIds, DashboardType dashboardType, BaseViewModel viewModel);
        Task DownloadSuperGhostContent(NotificationItem notification);
    }
}
