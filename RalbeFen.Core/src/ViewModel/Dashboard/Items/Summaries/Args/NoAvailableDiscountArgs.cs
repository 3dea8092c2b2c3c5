/*
 * Discount summary args for when no discount is available; they carry no data.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Args;

public class NoAvailableDiscountArgs : BaseSummaryDiscountArgs
{
    public NoAvailableDiscountArgs()
    {
    }
}
