/*
 * Builds the menu for the quick-login "More" page from the active user's billing account, and
 * rebuilds it each time the view appears or a RefreshMessage aimed at this view model's type
 * arrives. SetItems replaces the whole MenuItems collection with a fresh sequence from
 * MakeMenuItems, which decides which entries appear and in what order. The payment and usage
 * entries carry the command and button text that the quick-login factory picks for full login. The
 * other entries navigate to their own pages. The messenger subscription made in the constructor is
 * passed back for unsubscription in ViewDestroy.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Core.ViewModel.Vases;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Menu
{
    public class QuickMenuViewModel : BaseManualInitializationViewModel
    {
        private readonly IQuickLoginFactory _quickLoginFactory;
        private readonly IUserService _userService;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Kept so that ViewDestroy can hand the same subscription back to the messenger.
        /// </summary>
        private readonly MvxSubscriptionToken _token;
        private ObservableCollection<BaseMenuItem> _menuItems;

        
        /// <summary>
        /// The quick-login factory also receives this name when it builds the full-login command,
        /// so the command is tied to this view.
        /// </summary>
        public override string AnalyticViewNameForStartInitialization =>
            "QuickMenuView";

        public ObservableCollection<BaseMenuItem> MenuItems
        {
            get => _menuItems;
            private set => SetProperty(ref _menuItems, value);
        }

        public QuickMenuViewModel(IQuickLoginFactory quickLoginFactory, IUserService userService, IMvxMessenger messenger)
        {
            Title = Wording.PAGE_MORE_TITLE;
            _quickLoginFactory = quickLoginFactory;
            _userService = userService;
            _messenger = messenger;
            // The handler runs on a thread-pool thread and compares exact runtime types, so a
            // message naming a base or derived type does not trigger a rebuild.
            _token = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(message =>
            {
                if (message.ViewModelToRefreshType == GetType())
                {
                    SetItems();
                }
            });
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // The menu is rebuilt on every appearance, so it reflects whichever user and billing
            // account are active at that moment.
            SetItems();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// A new collection is assigned instead of editing the old one, so bindings get a single
        /// MenuItems change.
        /// </summary>
        private void SetItems() => MenuItems = new ObservableCollection<BaseMenuItem>(MakeMenuItems());

        private IEnumerable<BaseMenuItem> MakeMenuItems()
        {
            // All items are created before the account check below. The factory is called twice
            // per quick item, once for the command and once for the text.
            var paymentMenuItem = new QuickMenuItem
            {
                ImageType = MenuItemType.Payment,
                Title = Wording.PAGE_MORE_PAYMENT_BUTTON_TEXT,
                Command = GetGoFullLoginCommand(),
                ButtonText = GetGoFullLoginButtonText()
            };

            var usageItem = new QuickMenuItem()
            {
                ImageType = MenuItemType.Usage,
                Title = Wording.PAGE_MORE_CALL_HISTORY_BUTTON_TEXT,
                Command = GetGoFullLoginCommand(),
                ButtonText = GetGoFullLoginButtonText()
            };

            var topUpItem = new MenuItem
            {
                ImageType = MenuItemType.Recharges,
                Title = Wording.PAGE_MORE_RECHARGE_BUTTON_TEXT,
                Command = new MvxAsyncCommand(() => NavigationService.Navigate<QuickRechargeNumberViewModel>())
            };

            var servicesItem = new MenuItem
            {
                ImageType = MenuItemType.Services,
                Title = Wording.PAGE_MORE_SERVICES_BUTTON_TEXT,
                Command = new MvxAsyncCommand(() => NavigationService.Navigate<VasesViewModel, string>(_userService.ActiveUser.ActiveProduct.ProductId))
            };

            var settingsItem = new MenuItem
            {
                ImageType = MenuItemType.Settings,
                Title = Wording.PAGE_SETTINGS_PAYMENT_BUTTON_TEXT,
                Command = new MvxAsyncCommand(() => NavigationService.Navigate<Menu.Settings.QuickSettingsViewModel>())
            };

            // With no active user or billing account, the sequence yields nothing and the menu
            // ends up empty.
            if (_userService.ActiveUser?.ActiveBillingAccount == null)
            {
                yield break;
            }

            // The payment entry exists only for TV billing accounts. For example, a TV account
            // that is not prepaid yields payment, usage, services and settings, while a prepaid
            // non-TV account yields usage, top-up, services and settings.
            if (_userService.ActiveUser.ActiveBillingAccount.Type == BillingType.Tv)
            {
                yield return paymentMenuItem;
            }

            yield return usageItem;

            // The quick recharge tops up the account's own number, which it finds only on a
            // prepaid account (RechargeService.GetNumber).
            if (_userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                yield return topUpItem;
            }
            
            yield return servicesItem;
            yield return settingsItem;
        }

        private IMvxAsyncCommand GetGoFullLoginCommand()
        {
            return _quickLoginFactory.GetSuitableFullLoginCommand(AnalyticViewNameForStartInitialization);
        }

        /// <summary>
        /// The factory chooses between the log-in and the registration wording for the button.
        /// </summary>
        private string GetGoFullLoginButtonText()
        {
            return _quickLoginFactory.GetSuitableFullLoginItem
            (
                Wording.PAGE_QUICK_EMPTY_STATE_LOG_IN,
                Wording.PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT
            );
        }
    }
}
