/*
 * Offer-details screen for the quick flow, with all detail logic in BaseOfferDetailsViewModel. It
 * differs from OfferDetailsViewModel only in its deeplink key, "quick_discover", and its analytics
 * name. A missing promotion consent runs the quick-login factory's full-login command here, rather
 * than opening the consents screen.
 */
using System.Threading.Tasks;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.ViewModel.Discover.Factories;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class QuickOfferDetailsViewModel : BaseOfferDetailsViewModel
    {
        private readonly IQuickLoginFactory _quickLoginFactory;

        public override string DiscoverDeeplinkConst => "quick_discover";

        public override string AnalyticsViewName { get; set; } = "QuickOfferDetailsView";

        public QuickOfferDetailsViewModel(IMvxMessenger messenger,
            IOfferService offerService,
            IFillableOfferItemsFactory fillableOfferItemsFactory,
            IDeeplinkService deeplinkService,
            IQuickLoginFactory quickLoginFactory,
            IContactDataService contactDataService) :
            base(messenger,
                offerService,
                fillableOfferItemsFactory,
                deeplinkService,
                contactDataService)
        {
            _quickLoginFactory = quickLoginFactory;
        }

        /// <summary>
        /// The command is obtained fresh on each call, tagged with this screen's analytics name.
        /// Its ExecuteAsync task is returned directly, so the caller waits for it to finish.
        /// </summary>
        protected override Task NavigateForPromotionConsentNotFound()
        {
            return _quickLoginFactory.GetSuitableFullLoginCommand(AnalyticsViewName)
                                     .ExecuteAsync();
        }
    }
}
