/*
 * Dashboard item with no members beyond those of its base view model.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;

public class SimpleItemViewModel : BaseChildViewModel, IDashboardItem
{
}
