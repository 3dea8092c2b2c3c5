/*
 * Holds shared priority values for discover sections and a single special-offer category instance.
 * Tile collections fall back to LOW_OFFER_PRIORITY when they contain no tiles.
 */
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Discover
{
    public static class OfferConstants
    {
        public const int GIFT_OFFER_PRIORITY = 502;
        public const int DONATION_OFFER_PRIORITY = 501;
        public const int LOW_OFFER_PRIORITY = 0;

        /// <summary>
        /// A single static instance with Id -1 and localized text, shared by every place that
        /// references it.
        /// </summary>
        public static readonly OfferCategory SpecialOfferCategory
            = new OfferCategory
            {
                Id = -1,
                Text = Wording.PAGE_DISCOVER_SPECIAL_OFFER_CATEGORY_NAME
            };
    }
}
