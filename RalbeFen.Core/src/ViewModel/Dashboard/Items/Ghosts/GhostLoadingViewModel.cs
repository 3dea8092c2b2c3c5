/*
 * A view model with no members of its own that serves as both a tab item and a dashboard item.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

public class GhostLoadingViewModel : BaseChildViewModel, ITabItemViewModel, IDashboardItem
{ }
