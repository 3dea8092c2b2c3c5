/*
 * Builds the command that opens a gift offer's details screen, choosing the screen from the gift's
 * type at the moment the command runs, not when it is created.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.NavigationArgs;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class GiftOfferCommandFactory : IGiftOfferCommandFactory
    {
        private readonly IMvxNavigationService _navigationService;

        public GiftOfferCommandFactory(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public IMvxAsyncCommand CreateOpenGiftCommand(GiftOffer giftOffer)
        {
            var openGiftCommand = new MvxAsyncCommand(
                () =>
                {
                    // The null-conditional sends a gift with no FilledGiftInfo to the general
                    // details screen. Only the Voucher type opens the voucher screen, and both
                    // screens receive just the gift's Uuid.
                    if (giftOffer.FilledGiftInfo?.Type == GiftType.Voucher)
                        return _navigationService.Navigate<VoucherGiftOfferDetailsViewModel, System.Guid>(giftOffer.Uuid);

                    return _navigationService.Navigate<GiftOfferDetailsViewModel, System.Guid>(giftOffer.Uuid);
                });

            return openGiftCommand;
        }
    }
}
