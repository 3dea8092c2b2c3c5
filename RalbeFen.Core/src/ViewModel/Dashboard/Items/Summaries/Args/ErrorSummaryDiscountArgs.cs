/*
 * Discount summary args for the error state, carrying the async action to run on refresh.
 */
using System;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Args;

public class ErrorSummaryDiscountArgs : BaseSummaryDiscountArgs
{
    public Func<Task> RefreshAction { get; }

    public ErrorSummaryDiscountArgs(Func<Task> refreshAction)
    {
        RefreshAction = refreshAction;
    }
}
