/*
 * Opens a gift offer details screen for a deeplink, handing the view model the Guid read from the
 * "id" parameter; deeplinks without parameters or an id return without navigating.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    public abstract class BaseGiftOfferDeeplinkStrategy<TGiftOfferDetailsViewModel> : IDeeplinkStrategy where TGiftOfferDetailsViewModel : IMvxViewModel<Guid>
    {
        private readonly IMoNavigationService _navigationService;

        public abstract BaseDeeplinkTarget SupportedTarget { get; }

        protected BaseGiftOfferDeeplinkStrategy(IMoNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            if (deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.ContainsKey("id"))
                return;

            // Guid.Parse throws a FormatException for an id that is not a valid Guid, and it
            // propagates out of Handle.
            await _navigationService.Navigate<TGiftOfferDetailsViewModel, Guid>(Guid.Parse(deeplinkProtocol.Parameters["id"]));
        }
    }
}
