/*
 * Declares a try-style step that processes a gift offer's NBA content and reports success as a
 * bool.
 */
using RalbeFen.Core.Model.Discover.GiftOffers;

namespace RalbeFen.Core.Services.Discover.Factories.GiftOffers
{
    public interface IGiftOfferProcessor
    {
        bool TryProcessNbaContent(GiftOffer giftOffer);
    }
}
