/*
 * Opens an offer details screen from a deeplink, building OfferDetailsArgs from the required "id"
 * Guid, an optional "hashId" Guid and an optional "businessId" string; without parameters or an id
 * it returns without navigating.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Discover.Args;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    public abstract class BaseOfferDetailsDeeplinkStrategy<TOfferDetailsViewModel> where TOfferDetailsViewModel : IMvxViewModel<OfferDetailsArgs>
    {
        private readonly IMoNavigationService _navigationService;

        protected BaseOfferDetailsDeeplinkStrategy(IMoNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            if (deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.ContainsKey("id"))
                return;

            var businessId = string.Empty;

            if (deeplinkProtocol.Parameters.ContainsKey("businessId"))
                businessId = deeplinkProtocol.Parameters["businessId"];

            // A missing businessId is passed as an empty string and a missing hashId as null;
            // Guid.Parse throws on a malformed id or hashId.
            await _navigationService.Navigate<TOfferDetailsViewModel, OfferDetailsArgs>(new OfferDetailsArgs( 
                Guid.Parse(deeplinkProtocol.Parameters["id"]),
                deeplinkProtocol.Parameters.ContainsKey("hashId") ? Guid.Parse(deeplinkProtocol.Parameters["hashId"]) : null,
                businessId));
        }
    }
}
