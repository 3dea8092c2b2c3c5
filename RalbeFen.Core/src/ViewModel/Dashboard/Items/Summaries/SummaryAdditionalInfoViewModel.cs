/*
 * Adds no members; the factory returns it for the account current-cost card.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    public class SummaryAdditionalInfoViewModel : SummaryInfoViewModel
    { }
}
