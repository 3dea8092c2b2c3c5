/*
 * Main screen for a fully logged-in user, hosting the dashboard, discover, shop, contact and menu
 * tabs. Initialize records in the app history that the user has logged in fully. Setup starts
 * background consent and push work and then opens every tab page together, and tab commands switch
 * only to known page types. While alive, the view model also forwards each new Firebase token to
 * the push service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Contact;
using RalbeFen.Core.ViewModel.Contact.Sme;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Shop;
using RalbeFen.Utils.Interfaces;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Main
{
    public class MainViewModel : BaseMainViewModel
    {
        private readonly IUserService _userService;
        private readonly IPushService _pushService;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Keeping the token in a field keeps the messenger subscription alive, since MvvmCross
        /// subscriptions end once their token is garbage collected.
        /// </summary>
        private readonly MvxSubscriptionToken _token;
        
        public override string AnalyticsViewName { get; set; } = "MainView";
        
        public MainViewModel(IConsentsService consentsService, IUserService userService, ITaskAdapter taskAdapter, IPushService pushService, IMvxMessenger messenger) : base(consentsService, taskAdapter)
        {
            _userService = userService;
            _pushService = pushService;
            _messenger = messenger;

            _token = messenger.Subscribe<NewFirebaseTokenMessage>(NewFirebaseTokenReceived);
        }

        public override Task Initialize()
        {
            InitAppSettingsForLoggedUser();
            return base.Initialize();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // The extension receives both the viewFinishing flag and the token and decides whether
            // to unsubscribe.
            _messenger.UnsubscribeIfViewFinishing<NewFirebaseTokenMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        public override bool IsPrepaid => _userService.ActiveUser.ActiveBillingAccount.IsPrepaid;
        
        protected override async Task HandleNavigation(Type viewModelType)
        {
            // Only the seven tab page types are accepted, including both dashboard variants and
            // the SME contact page. Any other type returns without changing the presentation.
            if (viewModelType != typeof(DashboardViewModel)
                && viewModelType != typeof(PrepaidDashboardViewModel)
                && viewModelType != typeof(DiscoverViewModel)
                && viewModelType != typeof(ShopViewModel)
                && viewModelType != typeof(ContactViewModel)
                && viewModelType != typeof(MenuViewModel)
                && viewModelType != typeof(SmeContactViewModel))
            {
                return;
            }
            
            await NavigationService.ChangePresentation(new MvxPagePresentationHint(viewModelType));
        }

        protected override async Task Setup()
        {
            // Background work is started but not awaited, so the tabs open without waiting for it.
            HandleBackgroundTasks();
            
            if (_userService.ActiveUser?.ActiveProduct != null)
            {
                _userService.ActiveUser.ActiveProduct = null;
            }
            
            // All five tab pages are navigated to at once, and Setup finishes only when every
            // navigation has completed. The dashboard is the prepaid or the regular variant,
            // depending on the active billing account.
            await Task.WhenAll(new List<Task>
            {
                NavigateToDashboard(),
                NavigationService.Navigate<DiscoverViewModel>(),
                NavigationService.Navigate<ShopViewModel>(),
                NavigationService.Navigate<ContactViewModel>(),
                NavigationService.Navigate<MenuViewModel>()
            });
        }

        private Task<bool> NavigateToDashboard()
        {
            return _userService.ActiveUser.ActiveBillingAccount.IsPrepaid 
                ? NavigationService.Navigate<PrepaidDashboardViewModel>() 
                : NavigationService.Navigate<DashboardViewModel>();
        }

        protected override async Task ShowStartViewModel()
        {
            if (_userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                await NavigationService.ChangePresentation(new MvxPagePresentationHint(typeof(PrepaidDashboardViewModel)));
            }
            else
            {
                await NavigationService.ChangePresentation(new MvxPagePresentationHint(typeof(DashboardViewModel)));
            }
        }

        private static void InitAppSettingsForLoggedUser()
        {
            // Marks the user as no longer quick-logged-in and sets the full-login flag. The check
            // only avoids rewriting the flag when it is already true.
            AppHistory.IsUserWheneverQuickLoggedIn = false;

            if (!AppHistory.IsUserWheneverFullLoggedIn)
            {
                AppHistory.IsUserWheneverFullLoggedIn = true;
            }
        }

        private void HandleBackgroundTasks()
        {
            // Consent analytics and the merge of push allowed statuses run in parallel on the task
            // adapter, and the caller does not wait for them.
            TaskAdapter.Run(async () =>
            {
                await Task.WhenAll(new List<Task>
                {
                    SendConsentsAnalytics(), 
                    _pushService.MergePushAllowedStatuses(this)
                });
            });
        }

        private void NewFirebaseTokenReceived(NewFirebaseTokenMessage newFirebaseTokenMessage)
        {
            _pushService.RegisterFirebaseTokenIfNotificationsAllowed(this, newFirebaseTokenMessage.NewFirebaseToken, newFirebaseTokenMessage.OldFirebaseToken);
        }
    }
}
