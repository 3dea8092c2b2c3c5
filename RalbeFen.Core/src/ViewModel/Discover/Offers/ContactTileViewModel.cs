/*
 * Shows a contact tile whose button either dials a configured number or starts the click-to-call
 * flow. Prepare copies the title and description, passing both through the rich-text factory. It
 * also copies the button text, category, tabs, id, priority and corner image from the tile config,
 * and builds Command as a closure over the tile. When run, the command checks TargetNumber. With a
 * number it opens the platform dialer. Without one it asks the click-to-call service for the offer
 * topic and navigates to CallViewModel as a sale contact.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Contact.Support;
using RalbeFen.Core.Model.Discover.ContactTile;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    /// <summary>
    /// Most values are set once in Prepare without change notification, so Prepare must run before
    /// the view binds.
    /// </summary>
    public class ContactTileViewModel : BaseChildOfferViewModel<ContactTile>, IOfferTileViewModel, ITrackableViewModel, IDiscoverSectionViewModel
    {
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        private readonly IClick2CallService _click2CallService;
        private readonly IPlatformUtils _platformUtils;

        public RichText Title { get; private set; }
        public RichText Description { get; private set; }
        public string ButtonText { get; private set; }
        public IMvxAsyncCommand Command { get; private set; }
        public OfferCategory OfferCategory { get; set; }
        public IList<int> TabsWithThisOffer { get; set; }
        public int Priority { get; private set; }
        public string CornerImageUrl { get; private set; }

        public ContactTileViewModel(IOfferRichTextFactory offerRichTextFactory,
            IClick2CallService click2CallService,
            IPlatformUtils platformUtils)
        {
            _offerRichTextFactory = offerRichTextFactory;
            _click2CallService = click2CallService;
            _platformUtils = platformUtils;
        }

        public override void Prepare(ContactTile contactTile)
        {
            Title = _offerRichTextFactory.CreateRichText(contactTile.Config.Title, contactTile);
            Description = _offerRichTextFactory.CreateRichText(contactTile.Config.Description, contactTile);
            ButtonText = contactTile.Config.ButtonText;
            // The closure captures contactTile and reads Config.TargetNumber each time it runs,
            // not during Prepare. Null or "" starts click-to-call; a value such as "123" opens the
            // dialer with "123".
            Command = new MvxAsyncCommand(async () =>
            {
                if (string.IsNullOrEmpty(contactTile.Config.TargetNumber))
                    await NavigateToClickToCall();
                else
                    OpenDialer(contactTile.Config.TargetNumber);
            });
            OfferCategory = contactTile.Config.Category;
            TabsWithThisOffer = contactTile.Config.TabsWithThisOffer;
            Id = contactTile.Uuid;
            Priority = contactTile.Priority;
            CornerImageUrl = contactTile.Config.CornerImageUrl;
        }

        /// <summary>
        /// The number is handed unchanged to the platform dialer.
        /// </summary>
        private void OpenDialer(string number)
        {
            _platformUtils.OpenDialer(number);
        }

        private async Task NavigateToClickToCall()
        {
            // The support topic is fetched per tap from the click-to-call service instead of being
            // cached in Prepare.
            var supportTopic = _click2CallService.GetOfferTopic();

            // The call screen receives ContactProcessType.Sale, null as the second argument, and
            // the fetched topic.
            await NavigationService.Navigate<CallViewModel, CallArgs>(
                new CallArgs(ContactProcessType.Sale, null, supportTopic));
        }
    }
}
