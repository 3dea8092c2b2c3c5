/*
 * Shared search header, sealed and tagged as a dashboard item with nothing added.
 */
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct;

public sealed class DashboardSearchProductViewModel : SearchHeaderViewModel, IDashboardItemVm
{
}
