/*
 * Extends the base notification view model with a close command, a tap-on-message command and
 * richer analytics, and closes itself through navigation after any command. PrepareMessage is
 * extended so these commands are built during Prepare, after the base has filled the text and
 * buttons. Tapping the message runs its own action if the deeplink service accepts it. Otherwise,
 * if a user is active, it closes and navigates to the message details; if neither applies, it only
 * logs the tap.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Messages;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Navigation.EventArguments;

namespace RalbeFen.Core.ViewModel.Notification
{
    public class FullNotificationItemViewModel : BaseNotificationItemViewModel
    {
        public IMvxCommand CloseNotificationCommand { get; private set; }
        public IMvxAsyncCommand MessageDetailsCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "FullNotificationItemView";
        private readonly IUserService _userService;

        public FullNotificationItemViewModel(IPlatformUtils platformUtils, IDeeplinkService deeplinkService, IUserService userService)
            : base(platformUtils, deeplinkService)
        {
            _userService = userService;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Runs on every appearance, so a view that is shown again logs this event again.
            AnalyticsService.TrackInfo("notificationShouldBeVisibleForUser", GetNotificationAnalyticsParams());
        }

        /// <summary>
        /// Because this is async void, ExecuteDeeplink does not wait for the close: the URL or
        /// deeplink action starts while the navigation close is still running, and errors from
        /// Close do not reach the caller.
        /// </summary>
        protected override async void AfterCommandExecuting()
        {
            await NavigationService.Close(this);
        }

        protected override void PrepareMessage()
        {
            base.PrepareMessage();
            PrepareCommands();
        }

        private void PrepareCommands()
        {
            CloseNotificationCommand = new MvxCommand(() =>
            {
                AnalyticsService.TrackButtonClick("close", AnalyticsViewName);
                AfterCommandExecuting();
            });

            MessageDetailsCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackTileClick("notificationClicked", AnalyticsViewName, GetNotificationAnalyticsParams());

                // A null eventName stops ExecuteDeeplink from also tracking a button click, so
                // only the tile click above is recorded. Its call to AfterCommandExecuting closes
                // this view.
                if (CanExecuteDeeplink(NotificationItem.NotificationActionType, NotificationItem.ActionValue))
                {
                    await ExecuteDeeplink(NotificationItem.NotificationActionType, NotificationItem.ActionValue, null);
                }
                else if (_userService.ActiveUser != null)
                {
                    AfterCommandExecuting();
                    await NavigationService.Navigate<MessagesDetailsViewModel, NotificationItem>(NotificationItem);
                }
            });
        }
        
        /// <summary>
        /// The title and a fixed "presentation" value are always sent, while identifier,
        /// msNotificationIdentifier and issuer are added only when present. NotificationItem must
        /// already be set by Prepare, because Title is read first.
        /// </summary>
        private Dictionary<string, string> GetNotificationAnalyticsParams()
        {
            var analyticsParams = new Dictionary<string, string>
            {
                ["notificationTitle"] = NotificationItem.Title,
                ["presentation"] = "application"
            };

            if (!string.IsNullOrEmpty(NotificationItem.HashId))
                analyticsParams["identifier"] = NotificationItem.HashId;

            if (!string.IsNullOrEmpty(NotificationItem.MsNotificationId))
                analyticsParams["msNotificationIdentifier"] = NotificationItem.MsNotificationId;

            if (NotificationItem?.Issuer is not null)
                analyticsParams["issuer"] = NotificationItem.Issuer.ToName();

            return analyticsParams;
        }
    }
}
