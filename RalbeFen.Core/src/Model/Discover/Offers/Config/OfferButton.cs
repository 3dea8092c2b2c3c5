/*
 * An offer button that adds a button type to the action fields inherited from OfferActionItem.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferButton : OfferActionItem, IOfferItem
    {
        public OfferButtonType ButtonType { get; set; }
    }
}
