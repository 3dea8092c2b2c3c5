/*
 * Adds no members; its type alone marks a summary table header row.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items.Summary
{
    public class OfferSummaryTableHeaderViewModel : BaseViewModel, IOfferSummaryItemViewModel
    {
    }
}
