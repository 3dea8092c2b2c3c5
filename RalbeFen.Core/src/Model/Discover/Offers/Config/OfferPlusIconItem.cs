/*
 * An icon entry with no data, so its type alone identifies it.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferPlusIconItem : IOfferIconItem
    {
    }
}
