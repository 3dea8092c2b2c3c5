/*
 * An offer item that groups the summary link view models into one list.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items.Summary
{
    public class OfferSummaryLinksViewModel : BaseViewModel, IOfferItemViewModel
    {
        public List<OfferSummaryLinkViewModel> Links { get; set; }
    }
}
