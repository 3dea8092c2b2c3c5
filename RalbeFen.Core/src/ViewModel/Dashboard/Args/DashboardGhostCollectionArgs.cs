/*
 * Hands a list of already built ghost item view models, together with the parent screen's
 * analytics view name, to a ghost collection item.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardGhostCollectionArgs : DashboardArgs
{
    public IList<IGhostItemViewModel> GhostViewModels { get; }

    public DashboardGhostCollectionArgs(IList<IGhostItemViewModel> ghostViewModels, string parentAnalyticViewName)
        : base(parentAnalyticViewName)
    {
        GhostViewModels = ghostViewModels;
    }
}
