/*
 * Empty dashboard item type, told apart from other items only by its type.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons
{
    public class CardsLoadingViewModel : BaseChildViewModel, IDashboardItem
    {
    }
}
