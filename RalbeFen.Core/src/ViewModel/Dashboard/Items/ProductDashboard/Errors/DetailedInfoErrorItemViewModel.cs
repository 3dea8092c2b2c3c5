/*
 * Error card used by detailed-info sections; its only member is a refresh command set once through
 * init.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Errors
{
    public class DetailedInfoErrorItemViewModel : BaseChildViewModel, IErrorCardViewModel, IDashboardItem
    {
        public IMvxAsyncCommand RefreshCommand { get; init; } = null!;
    }
}
