/*
 * The error item shown in place of the prepaid fractions; it carries only the command that retries
 * loading.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Errors;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class PrepaidFractionErrorViewModel : BaseChildViewModel, IDashboardItem
{
    public IMvxAsyncCommand RefreshCommand { get; init; }
}
