/*
 * Edits the customer's phone number, email and preferred contact method, and saves them back.
 * Initialize loads the server's current contact data, keeps a copy of each value for change
 * detection and builds one selectable tile per contact method, marking the active one. Each
 * editable property re-evaluates SaveCommand when it changes. CanExecuteSave enables saving only
 * when a method is chosen, the phone is valid, both fields are filled and at least one value
 * differs from the loaded copy. Saving checks the email first, then sends the contact data, then
 * the contact policy, and finally closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Model.Menu.Settings.Address;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.Utils.Helpers;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails
{
	/// <summary>
	/// Ekran: Zmień dane kontaktowe.
	/// </summary>
	public class ChangeContactViewModel : BaseAddressViewModel
	{
		private readonly IContactDataService _contactDataService;

		/// <summary>
		/// The prefix is removed from the loaded phone number before it is shown and compared.
		/// </summary>
		private const string PHONE_PREFIX = "048 ";

		private string _number;
		private string _email;
		/// <summary>
		/// The loaded values are compared in CanExecuteSave; they are set to empty strings rather
		/// than null when data is missing, so Equals can be called on them safely.
		/// </summary>
		private string _oldNumber;
		private string _oldEmail;
		private string _errorEmail;
        private MvxObservableCollection<MethodOfContactTile> _items;
		private MethodOfContactType _oldContactType;
		private MethodOfContactType _activeContactType;

		/// <summary>
		/// Mobile Number
		/// </summary>
		public string Number
		{
			get => _number;
			set
			{
				if (!SetProperty(ref _number, value))
					return;
				SaveCommand?.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// Email
		/// </summary>
		public string Email
		{
			get => _email;
			set
			{
				if (!SetProperty(ref _email, value))
					return;
				SaveCommand?.RaiseCanExecuteChanged();
                // Editing the email clears any earlier validation message.
                ErrorEmail = string.Empty;
            }
		}

        /// <summary>
        /// Email Error
        /// </summary>
        public string ErrorEmail
        {
            get => _errorEmail;
            set => SetProperty(ref _errorEmail, value);
        }

		/// <summary>
		/// Current active method of contact
		/// </summary>
		public MethodOfContactType ActiveContactType
		{
			get => _activeContactType;
			set
			{
				if (!SetProperty(ref _activeContactType, value))
					return;
				SaveCommand?.RaiseCanExecuteChanged();
			}
		}

		public MvxObservableCollection<MethodOfContactTile> Items { get => _items; set => SetProperty(ref _items, value); }
		public IMvxAsyncCommand SaveCommand { get; private set; }
		public override string AnalyticsViewName { get; set; } = "ChangeContactView";

		public ChangeContactViewModel(IContactDataService contactDataService)
		{
			_contactDataService = contactDataService;
			Title = RalbeFen.Core.Resources.Wording.PAGE_SETTINGS_ADDRESSES_EDIT_TAB_CONTACT;
			InitialiseCommands();
		}

		public override Task Initialize()
		{
			// The progress indicator is hidden after loading, whether or not the load succeeds.
			return HandleFuncAndErrors(() => LoadContactsData(), () => IsProgressVisible = false);
		}

		private void InitialiseCommands()
		{
			// Concurrent runs are off, so repeated taps cannot start overlapping saves;
			// CanExecuteSave decides whether the button is enabled.
			SaveCommand = new MvxAsyncCommand(async () => await HandleFuncAndErrors(() => DoSave(), () => IsProgressVisible = false), CanExecuteSave, false);
		}

		private async Task LoadContactsData()
		{
			// NoCache reads the server's current data, so the "old" values used for change
			// detection match what is stored.
			CustomerContact customerContact = await _contactDataService.GetFullContactData(this, DataStrategy.NoCache);
			Api.Online.Model.Addresses.Contact contactChannels = customerContact.ContactData;

			if (customerContact.PreferredMethodOfContact != null)
			{
				// The server's method id is cast straight to MethodOfContactType. The old value is
				// captured after assignment, so a freshly loaded screen shows no change.
				ActiveContactType = (MethodOfContactType)customerContact.PreferredMethodOfContact.Id;
				_oldContactType = ActiveContactType;
			}

			if (contactChannels != null)
			{
				if (contactChannels.Phone is not null)
				{
					// Substring drops the first PHONE_PREFIX.Length characters whenever the prefix
					// appears, for example "048 123456789" becomes "123456789".
					string number = contactChannels.Phone.Contains(PHONE_PREFIX) ? contactChannels.Phone.Substring(PHONE_PREFIX.Length) : contactChannels.Phone;
					_oldNumber = number;
					Number = number;
				}
				else
				{
					_oldNumber = string.Empty;
				}

				_oldEmail = contactChannels.Email ?? string.Empty;
				// The raw email, which may be null, is kept in Email, while _oldEmail holds an
				// empty string in that case.
				Email = contactChannels.Email;
			}
			else
			{
				_oldNumber = string.Empty;
				_oldEmail = string.Empty;
			}
			// Tiles are built last so their IsActive flags reflect the loaded ActiveContactType.
			Items = CreateMethodOfContactTiles();
		}

		private async Task DoSave()
		{
			// An invalid email only sets ErrorEmail; nothing is sent and the screen stays open.
			if (!StringHelpers.IsValidEmail(Email))
			{
				ErrorEmail = RalbeFen.Core.Resources.Wording.PAGE_LOGIN_EMAILVALIDATION_ERROR;
			}
			else
			{
				AnalyticsService.TrackButtonClick("save", AnalyticsViewName, new Dictionary<string, string>
				{
					{ "contactType", _activeContactType.ToString() },
				});
				// Contact data is saved before the policy, and the screen closes only after both
				// awaits complete. An exception skips the rest and is handled by
				// HandleFuncAndErrors.
				await _contactDataService.ChangeContactData(this, new ContactDataItem
				{
					Phone = Number,
					Email = Email
				});
				await _contactDataService.ChangeContactPolicy(this, (int)_activeContactType);
				await Close(ParentViewModel);
			}
		}

		private bool CanExecuteSave()
		{
			if (ActiveContactType == MethodOfContactType.None)
				return false;

			if (!StringHelpers.IsValidMobile(Number))
				return false;

			// Example: with the old values unchanged, only picking a different tile enables Save,
			// because the third comparison then differs.
			return !string.IsNullOrWhiteSpace(Number)
				&& !string.IsNullOrWhiteSpace(Email)
				&& (!_oldNumber.Equals(Number) || !_oldEmail.Equals(Email) || !_oldContactType.Equals(ActiveContactType));
		}

		private MvxObservableCollection<MethodOfContactTile> CreateMethodOfContactTiles()
		{
			MethodOfContactTile webSite = CreateMethodOfContact(Resources.Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_WEBSITE_TITLE, Resources.Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_WEBSITE_TEXT, MethodOfContactType.Website);
			MethodOfContactTile callGuide = CreateMethodOfContact(Resources.Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TALK_WITH_GUIDE_TITLE, Resources.Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TALK_WITH_GUIDE_TEXT, MethodOfContactType.CallGuide);
			MethodOfContactTile meetGuide = CreateMethodOfContact(Resources.Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_METTING_GUIDE_TITLE, Resources.Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_METTING_GUIDE_TEXT, MethodOfContactType.MeetGuide);
			MethodOfContactTile salon = CreateMethodOfContact(Resources.Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_SALON_TITLE, Resources.Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_SALON_TEXT, MethodOfContactType.Salon);

			var list = new List<MethodOfContactTile>();
			// The tile order is fixed: website, call guide, meet guide, salon.
			list.AddRange(new List<MethodOfContactTile> { webSite, callGuide, meetGuide, salon});

			MvxObservableCollection<MethodOfContactTile> collection = new MvxObservableCollection<MethodOfContactTile>(list);
			return collection;
		}

		private MethodOfContactTile CreateMethodOfContact(string title, string text, MethodOfContactType contactType)
		{
			return new MethodOfContactTile
			{
				Title = title,
				Text = text,
				Type = contactType,
				IsActive = ActiveContactType == contactType,
				SelectCommand = new MvxCommand(() => SelectActiveItem(contactType)),
			};
		}

		private void SelectActiveItem(MethodOfContactType clickedTileType)
		{
			// Exactly one tile stays active. Setting ActiveContactType afterwards re-evaluates
			// SaveCommand through its setter.
			foreach (var tile in Items)
			{
				tile.IsActive = tile.Type == clickedTileType;
			}

			ActiveContactType = clickedTileType;
		}
	}
}
