/*
 * Adds no members; the factory returns it for the all-invoices-paid card.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    public class SummaryAllDoneViewModel : BaseSummaryItemViewModel
    { }
}
