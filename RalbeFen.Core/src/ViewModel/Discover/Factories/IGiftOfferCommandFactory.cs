/*
 * Creates an asynchronous command that opens a given gift offer.
 */
using RalbeFen.Core.Model.Discover.GiftOffers;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IGiftOfferCommandFactory
    {
        IMvxAsyncCommand CreateOpenGiftCommand(GiftOffer giftOffer);
    }
}
