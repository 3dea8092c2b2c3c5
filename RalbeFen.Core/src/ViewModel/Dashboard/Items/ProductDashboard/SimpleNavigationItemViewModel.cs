/*
 * Dashboard item whose only addition is an async command set at initialization.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard
{
    public class SimpleNavigationItemViewModel: BaseChildViewModel, IDashboardItem
    {
        public IMvxAsyncCommand Command { get; init; }
    }
}
