/*
 * Edits the customer's correspondence address. Initialize loads the full contact data and copies
 * the name and main address into bindable fields. If a preferred correspondence address exists, it
 * also fills the correspondence fields and CorrespondenceAddressItem. Every field setter re-checks
 * SaveCommand, which is enabled only while the correspondence editor is visible and street,
 * building number, zip code and city are all non-empty. Saving validates the zip code and rebuilds
 * the item from the current fields. It then sends the item to the contact data service and closes
 * the host view model given as ParentViewModel.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Menu.Settings;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails
{
    public class ChangeAddressesViewModel : BaseAddressViewModel
    {
        /// <summary>
        /// Custom numeric format that puts a hyphen after the second digit and pads with leading
        /// zeros. For example, 12345 becomes "12-345" and 1234 becomes "01-234".
        /// </summary>
        private const string ZIP_CODE_FORMAT = "{0:00-000}";
        /// <summary>
        /// Written as StreetType into every correspondence item this page builds.
        /// </summary>
        private const string STREET_TYPE = "UL.";
        
        private readonly IContactDataService _contactDataService;
        /// <summary>
        /// Created in InitialiseCommands from the constructor. Every field setter calls its
        /// RaiseCanExecuteChanged, so it must exist before any field is assigned.
        /// </summary>
        public IMvxAsyncCommand SaveCommand { get; private set; }
        
        private bool _isCorrespondenceAddressEditorVisible;
        private string _name;
        private string _lastName;
        private string _streetMainAddress;
        private string _buildingNumberMainAddress;
        private string _localNumberMainAddress;
        private string _zipCodeMainAddress;
        private string _cityMainAddress;
        private string _streetCorrespondenceAddress;
        private string _buildingNumberCorrespondenceAddress;
        private string _localNumberCorrespondenceAddress;
        private string _zipCodeCorrespondenceAddress;
        private string _cityCorrespondenceAddress;
        public MvxCommand ChangeVisibilityCorrespondenceAddressCommand { get; private set; }
        
        /// <summary>
        /// Stays null until LoadData gets non-null contact data. SetCorrespondenceAddressItem
        /// writes into this instance and does not create it.
        /// </summary>
        public AddressItem CorrespondenceAddressItem { get; private set; }
        
        public override string AnalyticsViewName { get; set; } = "ChangeAddressesView";
        public string Name
        {
            get => _name;
            set => SetValueAndRaiseExecute(ref _name, value);
        }
        public string LastName
        {
            get => _lastName;
            set => SetValueAndRaiseExecute(ref _lastName, value);
        }
        public string StreetMainAddress
        {
            get => _streetMainAddress;
            set => SetValueAndRaiseExecute(ref _streetMainAddress, value);
        }
        public string BuildingNumberMainAddress
        {
            get => _buildingNumberMainAddress;
            set => SetValueAndRaiseExecute(ref _buildingNumberMainAddress, value);
        }
        public string LocalNumberMainAddress
        {
            get => _localNumberMainAddress;
            set => SetValueAndRaiseExecute(ref _localNumberMainAddress, value);
        }
        public string ZipCodeMainAddress
        {
            get => _zipCodeMainAddress;
            set => SetValueAndRaiseExecute(ref _zipCodeMainAddress, value);
        }
        public string CityMainAddress
        {
            get => _cityMainAddress;
            set => SetValueAndRaiseExecute(ref _cityMainAddress, value);
        }
        
        public string StreetCorrespondenceAddress
        {
            get => _streetCorrespondenceAddress;
            set => SetValueAndRaiseExecute(ref _streetCorrespondenceAddress, value);
        }
        public string BuildingNumberCorrespondenceAddress
        {
            get => _buildingNumberCorrespondenceAddress;
            set => SetValueAndRaiseExecute(ref _buildingNumberCorrespondenceAddress, value);
        }
        public string LocalNumberCorrespondenceAddress
        {
            get => _localNumberCorrespondenceAddress;
            set => SetValueAndRaiseExecute(ref _localNumberCorrespondenceAddress,value);
        }
        public string ZipCodeCorrespondenceAddress
        {
            get => _zipCodeCorrespondenceAddress;
            set => SetValueAndRaiseExecute(ref _zipCodeCorrespondenceAddress,value);
        }
        public string CityCorrespondenceAddress
        {
            get => _cityCorrespondenceAddress;
            set => SetValueAndRaiseExecute(ref _cityCorrespondenceAddress, value);
        }
        public bool IsCorrespondenceAddressEditorVisible
        {
            get => _isCorrespondenceAddressEditorVisible;
            set
            {
                // SetProperty returns false when the value is unchanged, so Save is re-evaluated
                // only on a real change.
                if (!SetProperty(ref _isCorrespondenceAddressEditorVisible, value)) return;
                SaveCommand.RaiseCanExecuteChanged();
            }
        }
        
        public ChangeAddressesViewModel(IContactDataService contactDataService)
        {
            _contactDataService = contactDataService;
            Title = Wording.PAGE_SETTINGS_ADDRESSES_EDIT_TAB_ADDRESS;
            InitialiseCommands();
        }
        
        public override Task Initialize()
        {
            return HandleFuncAndErrors(
                LoadData,
                () => IsProgressVisible = false);
        }

        private async Task LoadData()
        {
            IsProgressVisible = true;
            var contactData = await _contactDataService.GetFullContactData(this, DataStrategy.NewIfNotCached);
            
            // If no contact data arrives, all fields and CorrespondenceAddressItem stay as they
            // were, which is null on the first load.
            if (contactData == null) return;
            
            Name = contactData.FirstName;
            LastName = contactData.LastName;

            var mainAddress = contactData.MainAddress;
            
            StreetMainAddress = mainAddress.StreetName;
            BuildingNumberMainAddress = mainAddress.StreetNumber;
            LocalNumberMainAddress = mainAddress.InternalAddress;
            // The main postcode goes to int.Parse as it is, so here it must contain only digits;
            // for example, "12345" becomes "12-345".
            ZipCodeMainAddress = string.Format(ZIP_CODE_FORMAT, int.Parse(mainAddress.Postcode));
            CityMainAddress = mainAddress.Locality;
            
            // A fresh item is created on every successful load, even when there is no
            // correspondence address. This lets DoSave fill it later.
            CorrespondenceAddressItem = new AddressItem();
            
            var correspondenceAddress = contactData.PreferredCorrespondenceAddress;

            //(!) Must use '!= null' because of the lack of a nullability static code analysis extension set ('Full' in the project properties is not available).
            if (correspondenceAddress != null)
            {
                StreetCorrespondenceAddress = correspondenceAddress.StreetName;
                BuildingNumberCorrespondenceAddress = correspondenceAddress.StreetNumber;
                LocalNumberCorrespondenceAddress = correspondenceAddress.InternalAddress;
                // Hyphens are removed before parsing, so both "12-345" and "12345" come out as
                // "12-345". A leading zero is kept by the format: "01-234" parses to 1234 and is
                // shown as "01-234".
                ZipCodeCorrespondenceAddress = string.Format(ZIP_CODE_FORMAT, int.Parse(correspondenceAddress.Postcode.Replace("-", string.Empty)));
                CityCorrespondenceAddress = correspondenceAddress.Locality;
                
                // Fills the item with the loaded values and the customer's name, so it matches the
                // server state before any edit.
                SetCorrespondenceAddressItem();
            }
        }
        
        private void InitialiseCommands()
        {
            // Save runs DoSave through HandleFuncAndErrors, which also turns the progress
            // indicator off. CanExecuteSave decides whether the command is enabled.
            SaveCommand = new MvxAsyncCommand(async () => await HandleFuncAndErrors(DoSave, () => IsProgressVisible = false), CanExecuteSave);
            // Toggling goes through the property setter, so Save is re-evaluated each time the
            // editor is shown or hidden.
            ChangeVisibilityCorrespondenceAddressCommand = new MvxCommand(() => IsCorrespondenceAddressEditorVisible = !IsCorrespondenceAddressEditorVisible);
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each property setter raises
        /// its own change notification through this one helper.
        /// </summary>
        private void SetValueAndRaiseExecute(ref string referenceString, string value, [CallerMemberName] string propertyName = null)
        {
            if (!SetProperty(ref referenceString, value, propertyName)) return;
            SaveCommand.RaiseCanExecuteChanged();
        }
        
        private async Task DoSave()
        {
            // An invalid zip code only sets ErrorMessage and returns. Nothing is sent and the page
            // stays open.
            if (!StringHelpers.IsValidZipCode(ZipCodeCorrespondenceAddress))
            {
                ErrorMessage = Wording.PAGE_CHANGE_ADDRESSES_ERROR_INVALID_ZIP_CODE_FORMAT;
                return;
            }

            // Rebuilds the item from the current fields, so edits made since loading are what get
            // sent.
            SetCorrespondenceAddressItem();

            AnalyticsService.TrackButtonClick("save", AnalyticsViewName);
            await _contactDataService.ChangeCorrespondenceAddress(this, CorrespondenceAddressItem);
            // Closes the host view model given as ParentViewModel rather than this page, so the
            // whole editor goes away after a save.
            await Close(ParentViewModel);
        }
        
        public bool CanExecuteSave()
        {
            // The local number is not required. For example, with the editor visible and street,
            // building, zip code and city filled, Save is enabled even if the local number is
            // empty.
            return IsCorrespondenceAddressEditorVisible &&
                   (!string.IsNullOrEmpty(StreetCorrespondenceAddress)
                    && !string.IsNullOrEmpty(BuildingNumberCorrespondenceAddress)
                    && !string.IsNullOrEmpty(ZipCodeCorrespondenceAddress)
                    && !string.IsNullOrEmpty(CityCorrespondenceAddress));
        }

        private void SetCorrespondenceAddressItem()
        {
            // The name comes from the loaded contact data, not from the correspondence fields.
            CorrespondenceAddressItem.FirstName = Name;
            CorrespondenceAddressItem.LastName = LastName;
            CorrespondenceAddressItem.StreetType = STREET_TYPE;
            CorrespondenceAddressItem.StreetName = StreetCorrespondenceAddress;
            CorrespondenceAddressItem.StreetNumber = BuildingNumberCorrespondenceAddress;
            CorrespondenceAddressItem.InternalAddress = LocalNumberCorrespondenceAddress;
            CorrespondenceAddressItem.Postcode = ZipCodeCorrespondenceAddress;
            CorrespondenceAddressItem.Locality = CityCorrespondenceAddress;
        }
    }
}
