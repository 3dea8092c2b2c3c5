/*
 * Dashboard item with lazy analytics that exposes a ghost background, a settable title and an
 * asynchronous select command.
 */
using RalbeFen.Core.Model.RemoteAction;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts
{
    public interface IGhostItemViewModel : IDashboardLazyAnalyticsItem
    {
        GhostBackground Background { get; }
        string GhostTitle { get; set; }
        IMvxAsyncCommand SelectCommand { get; }
    }
}
