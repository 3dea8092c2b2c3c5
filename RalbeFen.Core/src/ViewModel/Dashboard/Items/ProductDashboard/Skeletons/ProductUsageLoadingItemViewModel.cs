/*
 * Empty dashboard item type, recognized solely by its type.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;

public class ProductUsageLoadingItemViewModel : BaseChildViewModel, IDashboardItem
{
}
