/*
 * Member-less dashboard item, distinguished from others only by its type.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;

public class ProductInfoLoadingViewModel : BaseChildViewModel, IDashboardItem
{
}
