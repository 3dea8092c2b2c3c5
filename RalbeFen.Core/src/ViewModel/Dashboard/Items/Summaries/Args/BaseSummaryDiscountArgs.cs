/*
 * Abstract base for the discount summary argument types; it adds no members.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Args;

public abstract class BaseSummaryDiscountArgs : IBaseArgs
{
    protected BaseSummaryDiscountArgs()
    {
    }
}
