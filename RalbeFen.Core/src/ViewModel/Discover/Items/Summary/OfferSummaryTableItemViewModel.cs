/*
 * One summary table row, carrying its display value as a string.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items.Summary
{
    public class OfferSummaryTableItemViewModel : BaseViewModel, IOfferSummaryItemViewModel
    {
        public string Value { get; set; }
    }
}
