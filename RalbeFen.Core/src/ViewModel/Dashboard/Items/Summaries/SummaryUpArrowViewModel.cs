/*
 * Adds no members; the factory returns it for both overpayment cards.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    public class SummaryUpArrowViewModel : SummaryInfoViewModel
    { }
}
