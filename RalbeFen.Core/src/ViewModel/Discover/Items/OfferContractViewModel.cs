/*
 * Shows the contract section of an offer cart with the customer's e-mail, loaded on demand through
 * LoadData. It listens for DeviceSwitchMessage: when a device is selected, the section hides.
 * While hidden, IsValid is true whatever the base check says, and the analytics value switches
 * from e-contract to paper contract.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Messages;
using MvvmCross.Plugin.Messenger;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferContractViewModel : BaseOfferManualInitializationItemViewModel, IToolTipViewModel
    {
        private readonly MvxSubscriptionToken _deviceSwitchToken;
        private readonly IContactDataService _contactDataService;
        private readonly IUserService _userService;

        private string _email;
        private bool _isVisible;

        public string Email
        {
            get => _email;
            private set => SetProperty(ref _email, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            private set => SetProperty(ref _isVisible, value, () => RaisePropertyChanged(() => IsValid));
        }

        public string SectionType => Wording.PAGE_DISCOVER_OFFER_CART_CONTRACT_SECTION_TYPE;
        public override string InfoText => Wording.PAGE_DISCOVER_OFFER_CART_CARD_ERROR_TEXT;

        public string ToolTipText { get; set; }
        public bool HasToolTip => !string.IsNullOrEmpty(ToolTipText);
        /// <summary>
        /// Hidden means not required: a hidden section passes even when base validation fails.
        /// </summary>
        public override bool IsValid => base.IsValid || !IsVisible;

        public OfferContractViewModel(
            IContactDataService contactDataService,
            IUserService userService,
            IMvxMessenger messenger)
        {
            _contactDataService = contactDataService;
            _userService = userService;

            Title = Wording.PAGE_DISCOVER_OFFER_CART_CONTRACT;
            AnalyticsParameters = new Dictionary<string, string>
            {
                ["offerContract"] = "offerEcontract"
            };

            // The handler runs on a thread-pool thread; the stored token keeps the messenger
            // subscription alive.
            _deviceSwitchToken = messenger.SubscribeOnThreadPoolThread<DeviceSwitchMessage>(message =>
            {
                IsVisible = !message.IsSelected;
                AnalyticsParameters["offerContract"] = IsVisible ? "offerEcontract" : "offerPaperContract";
            });

            // Set after subscribing, so the section starts visible to match the initial e-contract
            // analytics value, and IsValid is raised.
            IsVisible = true;
        }

        protected override Task LoadData()
        {
            return LoadContactData();
        }

        private async Task LoadContactData()
        {
            var customerContactAttempt = await _contactDataService.GetFullContactData(this, DataStrategy.NoCache);

            // Falls back to the active user's e-mail when the contact data or its e-mail is null
            // or empty; a non-empty contact e-mail wins.
            Email = string.IsNullOrEmpty(customerContactAttempt.ContactData?.Email)
                ? _userService.ActiveUser.Email
                : customerContactAttempt.ContactData.Email;
        }
    }
}
