/*
 * Builds the quick-login settings page in two shapes from the same items. SettingsItems is a list
 * of titled tile groups. SettingsItemsWithGroups is a flat list with a header row between the
 * account group and the about group. Prepare builds both, and a RefreshMessage targeting this view
 * model's runtime type rebuilds them through Prepare on a thread-pool thread. With no active
 * billing account, both collections are set to empty ones. The about group ends with a full-login
 * item and a button that uses the factory's log-in command.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Model.Tiles;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Menu.Settings.Contracts;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using RalbeFen.Core.ViewModel.Regulations;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings
{
    public class QuickSettingsViewModel : BaseViewModel
    {
        private readonly IUserService _userService;
        private readonly IMvxMessenger _messenger;
        private readonly IQuickLoginFactory _quickLoginFactory;
        /// <summary>
        /// Assigned only in the constructor and handed back in ViewDestroy for unsubscription.
        /// </summary>
        private MvvmCross.Plugin.Messenger.MvxSubscriptionToken _token;
        private MvxObservableCollection<SettingsTileCollection> _settingsItems;
        private ObservableCollection<ISettingsItem> _settingsItemsWithGroups;
           
        public override string AnalyticsViewName { get; set; } = "QuickSettingsView";

        public MvxObservableCollection<SettingsTileCollection> SettingsItems
        {
            get => _settingsItems;
            private set => SetProperty(ref _settingsItems, value);
        }
        
        public ObservableCollection<ISettingsItem> SettingsItemsWithGroups
        {
            get => _settingsItemsWithGroups;
            private set => SetProperty(ref _settingsItemsWithGroups, value);
        }

        public QuickSettingsViewModel(IUserService userService,
                                      IQuickLoginFactory quickLoginFactory,
                                      IMvxMessenger messenger)
        {
            Title = Wording.PAGE_SETTINGS_TITLE;
            _messenger = messenger;
            _userService = userService;
            _quickLoginFactory = quickLoginFactory;
            _token = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(message =>
            {
                if (message.ViewModelToRefreshType == GetType())
                {
                    // Reusing Prepare means a refresh follows exactly the same path as the first
                    // build.
                    Prepare();
                }
            });
        }

        public override void Prepare()
        {
            CreateSettingsItems();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        private void CreateSettingsItems()
        {
            // Both collections are replaced with empty ones rather than left as they were, so a
            // refresh after losing the account clears the page.
            if (_userService.ActiveUser?.ActiveBillingAccount == null)
            {
                SettingsItems = new MvxObservableCollection<SettingsTileCollection>();
                SettingsItemsWithGroups = new ObservableCollection<ISettingsItem>();
                return;
            }
                
            // Both iterators are materialised once, so the tiles and the flat list share the same
            // item instances and the yield blocks are not re-run.
            var accountSettings = CreateAccountSettings().ToList();
            var regulationSettings = CreateRegulationsSettings().ToList();

            // The flat list holds the account items, then the about header, then the regulation
            // items. For a prepaid account that is six rows: app settings, payments, header,
            // regulations, full login, leave.
            var settingsItemsForFooter =
                accountSettings.Append(new SettingsHeaderItem(Wording.PAGE_SETTINGS_ABOUT_TITLE_TEXT))
                               .Concat(regulationSettings)
                               .ToList();

            var tiles = new ObservableCollection<SettingsTileCollection>();

            // The account group has an empty title, and the about group uses the about heading.
            tiles.AddIfNotNull(new SettingsTileCollection(string.Empty, accountSettings), accountSettings);
            tiles.AddIfNotNull(new SettingsTileCollection(Wording.PAGE_SETTINGS_ABOUT_TITLE_TEXT, regulationSettings), regulationSettings);

            SettingsItems = new MvxObservableCollection<SettingsTileCollection>(tiles);
            SettingsItemsWithGroups = new ObservableCollection<ISettingsItem>(settingsItemsForFooter);
        }

        private IEnumerable<ISettingsItem> CreateRegulationsSettings()
        {
            // Regulations come first in the about group, followed by the full-login item and the
            // leave button.
            yield return new SettingsItem(
                Wording.PAGE_SETTINGS_REGULATIONS_BUTTON_TEXT,
                new MvxAsyncCommand(async () => await NavigationService.Navigate<RegulationsViewModel>()));

            yield return CreateGoFullLoginItem();

            yield return new SettingsButtonItem(
                Wording.PAGE_QUICK_SETTINGS_LEAVE,
                _quickLoginFactory.CreateLogInCommand(AnalyticsViewName));
        }
        
        private IEnumerable<ISettingsItem> CreateAccountSettings()
        {
            yield return new SettingsItem(
                Wording.PAGE_SETTINGS_ACCOUNT_BUTTON_TEXT,
                new MvxAsyncCommand(async () => await NavigationService.Navigate<AppSettingsViewModel>()));

            // Exactly one of the contracts and payments entries is yielded, so the account group
            // always holds two items: contracts for accounts that are not prepaid, payments for
            // prepaid ones.
            if (!_userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                yield return new SettingsItem(
                    Wording.PAGE_SETTINGS_CONTRACTS_BUTTON_TEXT,
                    new MvxAsyncCommand(async () => await NavigationService.Navigate<QuickContractsViewModel>()));
            }

            if (_userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                yield return new SettingsItem(
                    Wording.PAGE_SETTINGS_PAYMENTS_BUTTON_TEXT,
                    new MvxAsyncCommand(() => NavigationService.Navigate<PaymentSettingsViewModel>()));
            }
        }

        private QuickItem CreateGoFullLoginItem()
        {
            // The factory picks the log-in or the register wording for both the title and the
            // description. The command comes from the same factory, tied to this view's analytics
            // name.
            var title = _quickLoginFactory
                .GetSuitableFullLoginItem(Wording.PAGE_QUICK_SETTINGS_LOG_IN_FOR_MORE,
                    Wording.PAGE_QUICK_SETTINGS_REGISTER_FOR_MORE);

            var desc = _quickLoginFactory.GetSuitableFullLoginItem(Wording.PAGE_QUICK_CONTACT_LOG_IN,
                Wording.PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT);

            return new QuickItem(title,
                string.Empty,
                desc,
                _quickLoginFactory.GetSuitableFullLoginCommand(AnalyticsViewName));
        }
    }
}
