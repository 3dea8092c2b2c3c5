/*
 * An analytics button whose path type defaults to Cart. The `new` property hides the base one
 * rather than overriding it.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    [System.Obsolete("Remove when v4 offers are no longer supported")]
    public class OfferCartButton : OfferAnalyticsButton
    {
        public new OfferPathType OfferPathType { get; set; } = OfferPathType.Cart;
    }
}
