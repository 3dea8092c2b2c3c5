/*
 * Produces invoice and current-cost summaries asynchronously. It builds an error summary
 * synchronously from a Func<Task> refresh callback, with no view model.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries;
using RalbeFen.Utils;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Dashboard
{
    public interface IDashboardSummaryService
    {
        ISummaryItemViewModel GetSummaryErrorViewModel(Func<Task> refreshFunc);
        Task<ISummaryItemViewModel> GetSummaryViewModelForInvoices(BaseViewModel actualViewModel);
        Task<ISummaryItemViewModel> GetSummaryViewModelForAccountCurrentCosts(BaseViewModel actualViewModel);
    }
}
