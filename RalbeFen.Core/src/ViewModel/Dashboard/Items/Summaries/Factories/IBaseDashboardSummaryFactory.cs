/*
 * Creates a summary error view model from a Func<Task> refresh delegate supplied by the caller.
 */
using System;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories
{
    public interface IBaseDashboardSummaryFactory
    {
        SummaryErrorViewModel CreateSummaryErrorViewModel(Func<Task> refreshFunc);
    }
}
