/*
 * Offer item with no members; only its type tells it apart.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.Space;

public class OfferSpace : IOfferItem
{
}
