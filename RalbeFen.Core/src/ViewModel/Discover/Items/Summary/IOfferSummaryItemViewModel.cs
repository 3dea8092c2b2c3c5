/*
 * Gives an offer summary item a title that can be read and written.
 */
namespace RalbeFen.Core.ViewModel.Discover.Items.Summary
{
    public interface IOfferSummaryItemViewModel
    {
        string Title { set; get; }
    }
}
