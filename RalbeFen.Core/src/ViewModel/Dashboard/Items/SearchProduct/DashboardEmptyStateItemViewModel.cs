/*
 * Empty-state item from the shared product search, marked with the dashboard item interface so
 * dashboard lists can hold it.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct
{
    public class DashboardEmptyStateItemViewModel: SearchEmptyStateItem, IDashboardItemVm
    {
    }
}
