/*
 * Empty dashboard item type, identified only by its type in item lists.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;

public class DetailedInfoLoadingItemViewModel : BaseChildViewModel, IDashboardItem
{
}
