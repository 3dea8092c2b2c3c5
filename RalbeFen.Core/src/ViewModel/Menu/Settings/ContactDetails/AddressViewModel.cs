/*
 * Shows a read-only summary of the customer's addresses and links to the editor. Initialize loads
 * the full contact data and then the installation addresses from the contact data service. It
 * gives both to the contact data factory, which turns them into display items, and publishes the
 * result as AddressInfoItems. ChangeCommand records an analytics click and navigates to
 * AddressEditViewModel, where the addresses can be changed.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails.Items;
using RalbeFen.Core.Resources;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails
{
    public class AddressViewModel : BaseViewModel
    {
        private readonly IContactDataService _contactDataService;
        private readonly IContactDataFactory _contactDataFactory;

        private MvxObservableCollection<IAddressInfoItem> _addressInfoItems;
        public MvxObservableCollection<IAddressInfoItem> AddressInfoItems
        {
            get => _addressInfoItems;
            set => SetProperty(ref _addressInfoItems, value);
        }

        public IMvxCommand ChangeCommand { get; private set; }
        
        public override string AnalyticsViewName { get; set; } = "AddressView";
        
        public AddressViewModel(IContactDataService contactDataService, IContactDataFactory contactDataFactory)
        {
            _contactDataService = contactDataService;
            _contactDataFactory = contactDataFactory;
            Title = Wording.PAGE_SETTINGS_ADDRESSES;
            InitialiseCommands();
        }
        
        public override Task Initialize()
        {
            // LoadAddressesData turns the progress indicator on, and the second delegate given
            // here turns it off.
            return HandleFuncAndErrors(
                LoadAddressesData,
                () => IsProgressVisible = false);
        }

        private void InitialiseCommands()
        {
            // The analytics click is recorded before navigation, so it is logged even if the
            // navigation fails.
            ChangeCommand = new MvxAsyncCommand(async() =>
            {
                AnalyticsService.TrackButtonClick("change", AnalyticsViewName);
                await NavigationService.Navigate<AddressEditViewModel>();
            });
        }

        private async Task LoadAddressesData()
        {
            IsProgressVisible = true;
            
            // The two service calls run one after the other: the installation address request
            // starts only after the contact data has arrived. Both use the NewIfNotCached
            // strategy.
            var contactData = await _contactDataService.GetFullContactData(this, DataStrategy.NewIfNotCached);
            var installationAddress = await _contactDataService.GetInstallationAddresses(this, DataStrategy.NewIfNotCached);
            
            CreateAddressInfoItemsList(contactData, installationAddress);
        }
        
        /// <summary>
        /// The installation address arrives wrapped in Attempt and is passed to the factory
        /// unchanged, so the factory decides how to show it.
        /// </summary>
        private void CreateAddressInfoItemsList(CustomerContact customerContact, Attempt<InstallationAddress> installationAddress)
        {
            var addressInfoItems = _contactDataFactory.CreateAddressItems(customerContact, installationAddress);
            // The whole collection is replaced rather than filled item by item, so bindings
            // receive a single property change.
            AddressInfoItems = new MvxObservableCollection<IAddressInfoItem>(addressInfoItems);
        }
    }
} 
