/*
 * An offer details view model that keeps all of OfferDetailsViewModel's behaviour and changes only
 * which items factory it hands to the base constructor.
 */
namespace RalbeFen.Core.ViewModel.Discover
{
    using Services.Discover;
    using Services.Deeplink;
    using Services.Settings.ContactData;
    using MvvmCross.Plugin.Messenger;
    using RalbeFen.Core.ViewModel.Discover.Factories;

    /// <summary>
    /// The class adds no members or overrides, so any change to how items are built or shown
    /// belongs in the base class or the factory.
    /// </summary>
    public class FillableOfferDetailsViewModel : OfferDetailsViewModel
    {
        /// <summary>
        /// Only difference from the base screen: the base receives the fillable-offer items
        /// factory.
        /// </summary>
        public FillableOfferDetailsViewModel(
            IMvxMessenger messenger,
            IOfferService offerService,
            IFillableOfferItemsFactory fillableOfferItemsFactory,
            IDeeplinkService deeplinkService,
            IContactDataService contactDataService
        ) : base(messenger, offerService, fillableOfferItemsFactory, deeplinkService, contactDataService)
        {
        }
    }
}
