/*
 * An offer item with no fields, so only its type distinguishes it.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferDelivery : IOfferItem
    {
    }
}
