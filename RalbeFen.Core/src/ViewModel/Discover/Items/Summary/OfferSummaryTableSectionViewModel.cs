/*
 * Groups summary table rows, headers and items alike, into one section.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items.Summary
{
    public class OfferSummaryTableSectionViewModel : BaseViewModel
    {
        public List<IOfferSummaryItemViewModel> Items { get; set; }
    }
}
