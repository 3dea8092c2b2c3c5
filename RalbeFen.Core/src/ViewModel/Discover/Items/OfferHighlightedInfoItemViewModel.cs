/*
 * Holds one rich text, set only at creation, for a highlighted info row in an offer.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferHighlightedInfoItemViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public RichText Text { get; init; }
    }
}
