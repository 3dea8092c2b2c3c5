/*
 * Contract for turning a ghost type, its ghosts and a fallback action into one dashboard ghost
 * collection view model.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

namespace RalbeFen.Core.Services.Dashboard.Factories
{
    public interface IDashboardGhostItemFactory
    {
        GhostCollectionViewModel CreateGhostCollectionItemForGhosts(GhostType ghostType, IList<Ghost> ghosts, ActionDescriptor defaultActionDescriptor, string parentAnalyticsViewName);
    }
}
