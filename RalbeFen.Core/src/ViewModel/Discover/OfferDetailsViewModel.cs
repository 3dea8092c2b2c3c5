/*
 * Offer-details screen for the regular discover flow. All detail logic lives in
 * BaseOfferDetailsViewModel. This class only supplies the "discover" deeplink key, its analytics
 * name, and the reaction to a missing promotion consent.
 */
using System.Threading.Tasks;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.ViewModel.Consents;
using RalbeFen.Core.ViewModel.Discover.Factories;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class OfferDetailsViewModel : BaseOfferDetailsViewModel
    {
        public override string DiscoverDeeplinkConst => "discover";

        public override string AnalyticsViewName { get; set; } = "OfferDetailsView";

        public OfferDetailsViewModel(IMvxMessenger messenger,
            IOfferService offerService,
            IFillableOfferItemsFactory fillableOfferItemsFactory,
            IDeeplinkService deeplinkService,
            IContactDataService contactDataService) :
            base(messenger,
                offerService,
                fillableOfferItemsFactory,
                deeplinkService,
                contactDataService)
        {
        }

        /// <summary>
        /// Opens ConsentsViewModel with true and completes when that screen returns a
        /// ConsentsResult. The quick variant runs a full-login command here instead.
        /// </summary>
        protected override Task NavigateForPromotionConsentNotFound()
        {
            return NavigationService.Navigate<ConsentsViewModel, bool, ConsentsResult>(true);
        }
    }
}
