/*
 * Builds ghost view models from Ghost lists: either a whole GhostCollectionViewModel for one
 * GhostType with a default ActionDescriptor, or a flat list of item view models.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

namespace RalbeFen.Core.Services.RemoteAction.Factories
{
    public interface IGhostItemFactory
    {
        GhostCollectionViewModel CreateGhostItemCollection(GhostType ghostType, IList<Ghost> ghosts, ActionDescriptor defaultActionDescriptor, string parentAnalyticsViewName);

        IList<IGhostItemViewModel> CreateGhostItemViewModels(IList<Ghost> ghosts, string parentAnalyticsViewName);
    }
}
