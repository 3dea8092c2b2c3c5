/*
 * Drives the screen shown to a user who is not logged in, offering login and register commands.
 * Each time the view appears, it first lets the deeplink service handle deeplinks for a
 * not-logged-in user. Then, for a user who has ever used quick login, it raises a local
 * notification that carries the quick-login deeplink. The _isWhatsNewVisibleAgain flag limits that
 * notification to the first appearance of this instance.
 */
using System;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Services.Registration;
using RalbeFen.Core.Services.Registration.Factories;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Login
{
    public class WhatsNewViewModel : BaseViewModel
    {
        private const string DEEPLINK_QUICK_LOGIN_VIEW = "pl.dravarix://quick_login";
        
        private readonly IRegisterCommandFactory _registerCommandFactory;
        private readonly IDeeplinkService _deeplinkService;
        private readonly INotificationService _notificationService;
        /// <summary>
        /// Becomes true after the first disappearance or once the notification has been shown, and
        /// nothing here resets it, so the notification appears at most once per instance.
        /// </summary>
        private bool _isWhatsNewVisibleAgain;

        public override string AnalyticsViewName => "WhatsNewView";

        public IMvxAsyncCommand LoginCommand { get; private set; }
        public IMvxAsyncCommand RegisterCommand { get; private set; }

        public WhatsNewViewModel(IRegisterCommandFactory registerCommandFactory, 
            IDeeplinkService deeplinkService, 
            INotificationService notificationService)
        {
            _registerCommandFactory = registerCommandFactory;
            _deeplinkService = deeplinkService;
            _notificationService = notificationService;
            Title = Wording.PAGE_WHATSNEW_TITLE;
            InitializeCommands();
        }

        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            // Awaited before the check, so deeplink handling finishes before any notification is
            // raised.
            await _deeplinkService.HandleForNotLoggedUser();

            if (AppHistory.IsUserWheneverQuickLoggedIn && !_isWhatsNewVisibleAgain)
            {
                ShowNotificationToQuickLogin();
            }
        }

        public override void ViewDisappeared()
        {
            _isWhatsNewVisibleAgain = true;
            base.ViewDisappeared();
        }

        private void InitializeCommands()
        {
            LoginCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("login", AnalyticsViewName);
                await NavigationService.Navigate<LoginViewModel, LoginArgs>(new LoginArgs(false, true, ""));
            });
            // The factory receives the same view name that LoginCommand uses for its own click
            // tracking.
            RegisterCommand = _registerCommandFactory.CreateRegisterCommand(AnalyticsViewName);
        }

        private void ShowNotificationToQuickLogin()
        {
            var notificationItem = new NotificationItem
            {
                Title = Wording.PAGE_WHATSNEW_QUICK_LOGIN_PUSH_TITLE,
                Body = Wording.PAGE_WHATSNEW_QUICK_LOGIN_PUSH_BODY,
                NotificationActionType = NotificationActionType.OpenDeeplink,
                ActionValue = DEEPLINK_QUICK_LOGIN_VIEW
            };

            _notificationService.Handle(notificationItem);
            // Set here as well as in ViewDisappeared, so a second appearance without an
            // intervening disappearance cannot show the notification again.
            _isWhatsNewVisibleAgain = true;
        }
    }
}
