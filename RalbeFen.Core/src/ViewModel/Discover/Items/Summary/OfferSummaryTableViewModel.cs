/*
 * An offer item that represents a summary table as an ordered list of sections.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items.Summary
{
    public class OfferSummaryTableViewModel : BaseViewModel, IOfferItemViewModel
    {
        public List<OfferSummaryTableSectionViewModel> Sections { get; set; }
    }
}
