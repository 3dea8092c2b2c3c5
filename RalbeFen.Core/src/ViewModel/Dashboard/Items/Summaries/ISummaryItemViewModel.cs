/*
 * Empty marker interface; it declares nothing for its implementers.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    public interface ISummaryItemViewModel
    {
    }
}
