/*
 * Builds the list of delivery addresses for an offer cart and tracks which one the user picked.
 * LoadData fetches full contact data and installation addresses, and the contact data factory
 * turns them into address items. Each address becomes an OfferDeliveryItemViewModel that shares
 * this class's SelectCommand. Duplicate addresses are dropped and a lone address is preselected.
 * Selection keeps a single item checked and reports analytics by address type. A
 * DeviceSwitchMessage shows or hides the section, and a hidden section counts as valid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Menu.Settings;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using MvvmCross.Commands;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferDeliveryHeaderViewModel : BaseOfferManualInitializationItemViewModel
    {
        private readonly IContactDataService _contactDataService;
        private readonly IContactDataFactory _contactDataFactory;
        private readonly IMvxIoCProvider _mvxIoCProvider;

        private OfferDeliveryItemViewModel _selectedAddress;
        private MvxObservableCollection<OfferDeliveryItemViewModel> _items;
        private bool _isVisible;
        private readonly MvxSubscriptionToken _deviceSwitchToken;

        public string Header { get; } = Wording.OFFER_DELIVERY_ADDRESS_HEADER;

        public MvxObservableCollection<OfferDeliveryItemViewModel> Items
        {
            get => _items;
            private set => SetProperty(ref _items, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            private set => SetProperty(ref _isVisible, value, () => RaisePropertyChanged(() => IsValid));
        }

        public IMvxCommand<OfferDeliveryItemViewModel> SelectCommand { get; private set; }
        public OfferDeliveryItemViewModel SelectedAddress
        {
            get => _selectedAddress;
            private set => SetProperty(ref _selectedAddress, value, () =>
            {
                RaisePropertyChanged(() => IsValid);
                // Stores the address type name, or null once the selection is cleared.
                AnalyticsParameters["offerDeliveryAddressType"] = SelectedAddress?.AddressType.ToString();
            });
        }
        /// <summary>
        /// Valid when loading has finished and an address is chosen, or when the section is hidden;
        /// while still loading, a visible section is invalid even with a selection.
        /// </summary>
        public override bool IsValid => (LoadingState == LoadingState.Ready && SelectedAddress != null) || !IsVisible;

        public override string InfoText
        {
            get
            {
                // The warning follows the loading state: a ready list means no address is chosen
                // yet, otherwise the loading warning is shown.
                return LoadingState == LoadingState.Ready ? Wording.PAGE_DISCOVER_OFFERS_CART_ADDRESS_NOT_SELECTED_WARNING : Wording.PAGE_DISCOVER_OFFERS_CART_LOADING_STATE_WARNING;
            }
        }

        public OfferDeliveryHeaderViewModel(IContactDataService contactDataService, IContactDataFactory contactDataFactory, IMvxIoCProvider mvxIoCProvider, IMvxMessenger messenger)
        {
            _contactDataService = contactDataService;
            _contactDataFactory = contactDataFactory;
            _mvxIoCProvider = mvxIoCProvider;

            // Commands must exist before LoadData runs, because each address item captures
            // SelectCommand when it is built.
            InitializeCommands();
            AnalyticsParameters = new Dictionary<string, string>
            {
                { "offerDeliveryAddressType", string.Empty }
            };

            // The reverse of the contract section: this section is shown when the switch message
            // is selected. The handler runs on a thread-pool thread.
            _deviceSwitchToken = messenger.SubscribeOnThreadPoolThread<DeviceSwitchMessage>(message =>
            {
                IsVisible = message.IsSelected;
            });

            IsVisible = true;
        }

        protected override Task LoadData()
        {
            return LoadAddressesData();
        }

        private async Task LoadAddressesData()
        {
            CustomerContact customerContact = await _contactDataService.GetFullContactData(this, DataStrategy.NoCache);
            Attempt<InstallationAddress> installationAttempt = await _contactDataService.GetInstallationAddresses(this, DataStrategy.NoCache);

            IList<IAddressItem> availableAddresses = _contactDataFactory.CreateAddressesList(customerContact, installationAttempt).ToList();
            // Replacing the whole collection raises one Items change instead of one notification
            // per added item.
            Items = new MvxObservableCollection<OfferDeliveryItemViewModel>(CreateOfferDeliveryItemViewModels(availableAddresses));
        }

        private IEnumerable<OfferDeliveryItemViewModel> CreateOfferDeliveryItemViewModels(IEnumerable<IAddressItem> addressesItems)
        {
            var offerDeliveryItemViewModels = new List<OfferDeliveryItemViewModel>();

            foreach (var item in addressesItems)
            {
                // Address lines are joined with a newline, and this combined string is what
                // duplicate checks and selection compare.
                var currentViewModelItem = _mvxIoCProvider.ConstructAndPrepareViewModel<OfferDeliveryItemViewModel, OfferDeliveryItemArgs>(new OfferDeliveryItemArgs
                {
                    Address = item.AddressLine1 + '\n' + item.AddressLine2,
                    AddressType = item.Type,
                    IsSelected = false,
                    SelectCommand = SelectCommand
                });
                // Case-insensitive match on the combined address: "1 Main St\nTown" and "1 MAIN
                // ST\nTOWN" count as one, and the first item built is kept.
                var isAddressAlreadyAdded = offerDeliveryItemViewModels
                    .Any(a => string.Equals(currentViewModelItem.Address, a.Address, StringComparison.OrdinalIgnoreCase));

                if (!isAddressAlreadyAdded)
                {
                    offerDeliveryItemViewModels.AddIfNotNull(currentViewModelItem);
                }

            }

            // Only a non-empty list has a last item to mark.
            if (offerDeliveryItemViewModels.Count > 0)
            {
                offerDeliveryItemViewModels.Last().IsLastItem = true;
            }

            // A single address is marked as alone and preselected. This happens while building, so
            // SelectedAddress is set before Items is assigned.
            if (offerDeliveryItemViewModels.Count == 1)
            {
                offerDeliveryItemViewModels[0].IsNotTheOnlyAddress = false;
                SelectedAddress = offerDeliveryItemViewModels[0];
            }

            return offerDeliveryItemViewModels;
        }

        private void InitializeCommands()
        {
            SelectCommand = new MvxCommand<OfferDeliveryItemViewModel>(viewModel =>
            {
                // Tapping the address that is already selected does nothing. This comparison is
                // exact string equality, unlike the case-insensitive duplicate check.
                if (viewModel.Address.Equals(SelectedAddress?.Address))
                {
                    return;
                }

                viewModel.IsSelected = true;
                // IsSelected was just set to true, so SelectedAddress becomes the tapped item.
                SelectedAddress = viewModel.IsSelected ? viewModel : null;

                // Every other item is unchecked by reference, so one item stays selected.
                foreach (var item in Items)
                {
                    if (item != viewModel)
                    {
                        item.IsSelected = false;
                    }
                }
                // The any-address event fires on every change; the switch adds a type-specific
                // event, and address types other than these three get none.
                AnalyticsService.TrackCheckBoxState("offerAnyAddressSelected", viewModel.IsSelected, "OfferDetailsView");
                switch (viewModel.AddressType)
                {
                    case AddressType.Main:
                        AnalyticsService.TrackCheckBoxState("offerMainAddressSelected", viewModel.IsSelected, "OfferDetailsView");
                        break;
                    case AddressType.Correspondence:
                        AnalyticsService.TrackCheckBoxState("offerCorrespondenceAddressSelected", viewModel.IsSelected, "OfferDetailsView");
                        break;
                    case AddressType.Installation:
                        AnalyticsService.TrackCheckBoxState("offerInstallationAddressSelected", viewModel.IsSelected, "OfferDetailsView");
                        break;
                }
            });
        }
    }
}
