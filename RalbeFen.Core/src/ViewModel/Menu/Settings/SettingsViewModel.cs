/*
 * Builds the main settings screen: user initials, name and email, one navigation command per
 * settings page, and the menu entries. The entries come in two shapes, grouped tiles and a flat
 * list with header rows. Prepare must run InitializeCommands before CreateMenuItems, because menu
 * entries capture the command instances when they are created. The active billing account at
 * Prepare time decides which documents page opens and whether the contracts entry appears; without
 * a billing account both menu collections are empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Tiles;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using RalbeFen.Core.ViewModel.Consents;
using RalbeFen.Core.ViewModel.Documents;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails;
using RalbeFen.Core.ViewModel.Menu.Settings.Contracts;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using RalbeFen.Core.ViewModel.Menu.Settings.Sessions;
using RalbeFen.Core.ViewModel.Regulations;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings
{
    public class SettingsViewModel : BaseViewModel
	{
        public override string AnalyticsViewName { get; set; } = "SettingsView";

        private readonly IUserService _userService;

		public IMvxAsyncCommand? AppSettingsCommand { get; private set; }
		public IMvxAsyncCommand? ContractsCommand { get; private set; }
		public IMvxAsyncCommand? ContactDetailsCommand { get; private set; }
		public IMvxAsyncCommand? SecurityCommand { get; private set; }
		public IMvxAsyncCommand? AssentsCommand { get; private set; }
		public IMvxAsyncCommand? PaymentsSettingsCommand { get; private set; }
		public IMvxAsyncCommand? SessionsCommand { get; private set; }
		public IMvxAsyncCommand? RegulationsCommand { get; private set; }
		public IMvxAsyncCommand? LogoutCommand { get; private set; }
		public IMvxAsyncCommand? DocumentsCommand { get; private set; }
		public string ShortName { get; private set; } = null!;
		public string FullName { get; private set; } = null!;
		public string Email { get; private set; } = null!;

		private MvxObservableCollection<SettingsTileCollection>? _settingsItems;
		public MvxObservableCollection<SettingsTileCollection>? SettingsItems
		{
			get => _settingsItems;
			private set => SetProperty(ref _settingsItems, value);
		}

		private ObservableCollection<ISettingsItem>? _settingsItemsWithGroups;
		public ObservableCollection<ISettingsItem>? SettingsItemsWithGroups
		{
			get => _settingsItemsWithGroups;
			set => SetProperty(ref _settingsItemsWithGroups, value);
		}

		public SettingsViewModel(IUserService userService)
		{
			Title = Wording.PAGE_SETTINGS_TITLE;
			_userService = userService;
		}

		public override void Prepare()
		{
			// CreateMenuItems wraps the command properties, which are still null until
			// InitializeCommands has run.
			InitializeCommands();
			InitializeFields();
			CreateMenuItems();
		}

		private void InitializeFields()
		{
			// Initials from the first letter of each name, e.g. "Anna" and "Nowak" give "AN"; a
			// missing or empty name contributes nothing.
			ShortName = $"{new string(_userService.ActiveUser?.FirstName?.Take(1).ToArray())}{new string(_userService.ActiveUser?.LastName?.Take(1).ToArray())}";
			// String concatenation treats null as empty, so a missing user or name still yields a
			// string. For example, a null user gives a single space.
			FullName = _userService.ActiveUser?.FirstName + " " + _userService.ActiveUser?.LastName;
			// The null-forgiving operator only silences the compiler; Email is null when there is
			// no active user or no email.
			Email = _userService.ActiveUser?.Email!;
		}

		private void InitializeCommands()
		{
			AppSettingsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<AppSettingsViewModel>());
			ContractsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<ContractsViewModel>());
			ContactDetailsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<AddressViewModel>());
			SecurityCommand = new MvxAsyncCommand(() => NavigationService.Navigate<SecurityViewModel>());
			AssentsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<ConsentsViewModel>());
			SessionsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<SessionsViewModel>());
			// The documents command is chosen once here, so a billing account change after Prepare
			// does not switch its target.
			DocumentsCommand = CreateDocumentsCommand();
			PaymentsSettingsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<PaymentSettingsViewModel>());
			RegulationsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<RegulationsViewModel>());
			LogoutCommand = new MvxAsyncCommand(async () =>
			{
				var usersToLogout = await _userService.GetUsersToLogout("", "");
				var doLogoutMessage = new DoLogoutMessage(this, new UsersToLogoutArgs(usersToLogout.ToList()));
				await NavigationService.Navigate<LogoutViewModel, UsersToLogoutArgs>(doLogoutMessage.UsersToLogoutArgs);
			});
		}

		private MvxAsyncCommand CreateDocumentsCommand()
		{
			var currentBilling = _userService.ActiveUser?.ActiveBillingAccount;
			// Falls back to the other-documents page when there is no billing account, when it is
			// prepaid, or when none of its products has documents. For example, a postpaid account
			// with one product whose HasDocuments is true opens the documents settings page.
			return currentBilling == null || currentBilling.IsPrepaid || !currentBilling.Products.Any(p => p.HasDocuments)
				? new MvxAsyncCommand(() => NavigationService.Navigate<OtherDocumentsViewModel>())
				: new MvxAsyncCommand(() => NavigationService.Navigate<DocumentsSettingsViewModel>());
		}

		private void CreateMenuItems()
		{
			// Without a billing account the view still gets empty, non-null collections to bind
			// to.
			if (_userService.ActiveUser?.ActiveBillingAccount == null)
			{
				SettingsItems = new MvxObservableCollection<SettingsTileCollection>();
				SettingsItemsWithGroups = new ObservableCollection<ISettingsItem>();
				return;
			}
			var settingsContractButton = new SettingsItem(Wording.PAGE_SETTINGS_CONTRACTS_BUTTON_TEXT, ContractsCommand);

            var settingsItems = new List<ISettingsItem>
				{
					new SettingsItem(Wording.PAGE_SETTINGS_ACCOUNT_BUTTON_TEXT, AppSettingsCommand),
					settingsContractButton,
					new SettingsItem(Wording.PAGE_SETTINGS_DOCUMENTS_BUTTON_TEXT, DocumentsCommand),

					new SettingsItem(Wording.PAGE_SETTINGS_CONTACT_DETAILS_BUTTON_TEXT, ContactDetailsCommand),
					new SettingsItem(Wording.PAGE_SETTINGS_SECURITY_BUTTON_TEXT, SecurityCommand),
					new SettingsItem(Wording.PAGE_SETTINGS_ASSENTS_BUTTON_TEXT, AssentsCommand),
					new SettingsItem(Wording.PAGE_SETTINGS_PAYMENTS_BUTTON_TEXT, PaymentsSettingsCommand),
					new SettingsItem(Wording.PAGE_SETTINGS_SESSIONS_BUTTON_TEXT, SessionsCommand),
					new SettingsItem(Wording.PAGE_SETTINGS_REGULATIONS_BUTTON_TEXT, RegulationsCommand),
				};

			
			var settingsTileCollections = new ObservableCollection<SettingsTileCollection>();

            var allActions = new List<ISettingsItem>(settingsItems);

			// These ranges are tied to the nine entries above: index 0 is the account entry, 1 to
			// 7 are contracts through sessions, and 8 is regulations. Adding or reordering entries
			// means updating them. GetRange returns new lists, so removals from them do not touch
			// settingsItems or allActions.
			var header1Actions = settingsItems.GetRange(0, 1);
			var header2Actions = settingsItems.GetRange(1, 7);
			var header3Actions = settingsItems.GetRange(8, 1);
			// The account header goes at index 1, after the account entry, which leaves eleven
			// items. The next insert at Count - 1 then places the about header just before
			// regulations, giving: account, account header, seven entries, about header,
			// regulations.
			allActions.Insert(1, new SettingsHeaderItem(Wording.PAGE_SETTINGS_ACCOUNT_TITLE_TEXT));
			allActions.Insert(allActions.Count - 1, new SettingsHeaderItem(Wording.PAGE_SETTINGS_ABOUT_TITLE_TEXT));

			if (_userService.ActiveUser!.ActiveBillingAccount.IsPrepaid)
			{
				// Prepaid users lose the contracts entry. It sits in two separate lists, so both
				// the account group and the flat list are handed to the extension.
				settingsContractButton.RemoveItemFromCollections<ISettingsItem>(header2Actions, allActions);
			}

			// The first group has an empty title, matching the flat list, where the account entry
			// has no header above it.
			settingsTileCollections
				.AddIfNotNull(new SettingsTileCollection(string.Empty, header1Actions), header1Actions);
			settingsTileCollections
				.AddIfNotNull(new SettingsTileCollection(Wording.PAGE_SETTINGS_ACCOUNT_TITLE_TEXT, header2Actions), header2Actions);
			settingsTileCollections
				.AddIfNotNull(new SettingsTileCollection(Wording.PAGE_SETTINGS_ABOUT_TITLE_TEXT, header3Actions), header3Actions);

			// Both collections are replaced as whole objects, so each assignment raises one
			// property change.
			SettingsItems = new MvxObservableCollection<SettingsTileCollection>(settingsTileCollections);
			SettingsItemsWithGroups = new ObservableCollection<ISettingsItem>(allActions);
		}
	}
}
