/*
 * Offer-list item with one rich text, set only at initialization through an object initializer.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferSummaryTitleViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public RichText SummaryTitle {get; init; }
    }
}
