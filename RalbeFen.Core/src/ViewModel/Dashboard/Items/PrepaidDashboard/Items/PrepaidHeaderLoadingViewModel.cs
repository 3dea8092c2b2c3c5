/*
 * An empty placeholder item shown while the prepaid header summary loads.
 */
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class PrepaidHeaderLoadingViewModel : BaseChildViewModel, IDashboardItem
{
}
