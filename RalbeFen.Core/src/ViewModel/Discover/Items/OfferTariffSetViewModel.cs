/*
 * Offer-list entry pairing a rich text with an icon type, both settable, with no further
 * behaviour.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferTariffSetViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public RichText Text { get; set; }
        public OfferIconTypes Icon { get; set; }
    }
}
