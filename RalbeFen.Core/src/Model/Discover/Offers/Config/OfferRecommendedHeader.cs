/*
 * An offer item with no fields, so only its type tells it apart.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferRecommendedHeader : IOfferItem
    {
    }
}
