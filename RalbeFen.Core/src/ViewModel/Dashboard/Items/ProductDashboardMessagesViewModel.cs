/*
 * Drives the dashboard's single message banner. It holds at most one notification, shows its
 * title, body and icon, and tracks whether it is unread. Initialize loads the last unread
 * notification and falls back to the last super-ghost for the dashboard type stored in Prepare, so
 * Prepare must run first. Messenger subscriptions created in Prepare work on the shown item: a new
 * notification may replace it, and it is cleared when it is read or removed, or when a refresh
 * names this type. If TrackAnalyticsOnVisible runs before a super-ghost is shown, a flag defers
 * the analytics event to the next super-ghost that ShowNewNotification displays.
 */
using System.Threading.Tasks;
using System;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Messages;
using RalbeFen.Core.Services.Deeplink;
using System.Collections.Generic;
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class ProductDashboardMessagesViewModel : BaseViewModel<IDashboardArgs>, IDashboardItem, IDashboardHeaderItem
    {
        private readonly INotificationService _notificationService;
        private readonly ISuperGhostService _superGhostService;
        private readonly IMvxMessenger _messenger;
        private readonly IDeeplinkService _deeplinkService;
        private MvxSubscriptionToken _tokenNewNotification;
        private MvxSubscriptionToken _tokenReadNotification;
        private MvxSubscriptionToken _tokenRemoveNotification;
        private MvxSubscriptionToken _tokenRefreshMessage;
        /// <summary>
        /// The notification currently shown, or null once it is read, removed or cleared by a
        /// refresh. Both commands read its Id and action fields when they run.
        /// </summary>
        private NotificationItem _notificationItem;
        private bool _hasUnreadMessage;
        private string _messageTitle;
        private string _messageDescription;
        /// <summary>
        /// Set when TrackAnalyticsOnVisible finds no trackable super-ghost. It is consumed and
        /// reset by the next super-ghost with analytics info that ShowNewNotification displays.
        /// </summary>
        private bool _sendSuperGhostAnalyticsOnShow;
        private IconType _iconType;
        private DashboardType _dashboardType;

        public bool HasUnreadMessage
        {
            get => _hasUnreadMessage;
            set => SetProperty(ref _hasUnreadMessage, value);
        }

        public string MessageTitle
        {
            get => _messageTitle;
            set => SetProperty(ref _messageTitle, value);
        }

        public string MessageDescription
        {
            get => _messageDescription;
            set => SetProperty(ref _messageDescription, value);
        }

        public IconType IconType
        {
            get => _iconType;
            private set => SetProperty(ref _iconType, value);
        }

        public IMvxAsyncCommand ReadMessageCommand { get; private set; }

        public IMvxAsyncCommand GoToMessageDetailsCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "DashboardView";

        public ProductDashboardMessagesViewModel(INotificationService notificationService,
                                                  IMvxMessenger messenger,
                                                  IDeeplinkService deeplinkService,
                                                  ISuperGhostService superGhostService)
        {
            _notificationService = notificationService;
            _messenger = messenger;
            _deeplinkService = deeplinkService;
            _superGhostService = superGhostService;

            InitializeCommands();
        }

        public override Task Initialize() =>
            GetLastNotification();

        public override void Prepare(IDashboardArgs parameter)
        {
            // Stored before Initialize runs, because GetLastNotification passes it to the
            // super-ghost lookup.
            _dashboardType = parameter.Type;
            SetupSubscribers();
        }

        public override void ViewAppeared()
        {
            OnViewAppeared();
            // Raises HasUnreadMessage even though its value has not changed, so bindings read the
            // current value again each time the view appears.
            RaisePropertyChanged(nameof(HasUnreadMessage));
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<NewNotificationMessage>(viewFinishing, _tokenNewNotification);
            _messenger.UnsubscribeIfViewFinishing<ReadNotificationMessage>(viewFinishing, _tokenReadNotification);
            _messenger.UnsubscribeIfViewFinishing<RemoveNotificationMessage>(viewFinishing, _tokenRemoveNotification);
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _tokenRefreshMessage);
            base.ViewDestroy(viewFinishing);
        }

        public void TrackAnalyticsOnVisible()
        {
            // Tracks at once only when the shown item is a super-ghost that has analytics info.
            // Otherwise, including when nothing is shown, the event waits for the flag.
            if (_notificationItem is not { IsSuperGhost: true, SuperGhostAnalyticsInfo: not null })
            {
                _sendSuperGhostAnalyticsOnShow = true;
                return;
            }

            TrackSuperGhostAnalytics(_notificationItem);
        }

        private void SetupSubscribers()
        {
            // The ??= keeps one subscription per message type if Prepare runs again. The handlers
            // run on thread-pool threads, so the property changes they make do not happen on the
            // UI thread.
            _tokenNewNotification ??= _messenger.SubscribeOnThreadPoolThread<NewNotificationMessage>((message) =>
            {
                // Passing true makes CreateNotificationInfo publish AddedNewNotificationMessage
                // for any item that is neither null nor low priority.
                CreateNotificationInfo(message?.NotificationItem, true);
            });

            _tokenReadNotification ??= _messenger.SubscribeOnThreadPoolThread<ReadNotificationMessage>((message) =>
            {
                CheckAndClearMessage(message.NotificationItemId);
            });

            _tokenRemoveNotification ??= _messenger.SubscribeOnThreadPoolThread<RemoveNotificationMessage>((message) =>
            {
                CheckAndClearMessage(message.NotificationItemId);
            });

            _tokenRefreshMessage ??= _messenger.SubscribeOnThreadPoolThread<RefreshMessage>((message) =>
            {
                // The message must name this exact runtime type, so a refresh aimed at the base
                // type does not clear the quick subclass.
                if (message.ViewModelToRefreshType != GetType())
                    return;

                _notificationItem = null;
                HasUnreadMessage = false;
            });
        }

        private void CheckAndClearMessage(int notificationId)
        {
            // Ids of other notifications are ignored, so reading or removing a message that is not
            // shown leaves the banner unchanged.
            if (_notificationItem == null || notificationId != _notificationItem.Id)
                return;

            _notificationItem = null;
            HasUnreadMessage = false;
        }

        private void InitializeCommands()
        {
            GoToMessageDetailsCommand = new MvxAsyncCommand(async () =>
            {
                // Special-offer deep links are handled directly and everything else opens the
                // details screen with the item. In both cases the message is marked read
                // afterwards.
                if (_deeplinkService.IsDeeplinkToSpecialTelvilinOffer(_notificationItem.NotificationActionType, _notificationItem.ActionValue))
                    await _deeplinkService.Handle(_notificationItem.ActionValue);
                else
                    await NavigationService.Navigate<MessagesDetailsViewModel, NotificationItem>(_notificationItem);

                await ReadMessage();
            });

            ReadMessageCommand = new MvxAsyncCommand(ReadMessage);
        }

        private void CreateNotificationInfo(NotificationItem notification, bool shouldPublishMessage)
        {
            if (notification == null || notification.Priority == PushPriority.Low)
                return;

            // A super-ghost always replaces what is shown. A regular notification replaces only
            // nothing or another regular one. For example, while a super-ghost is shown, a new
            // regular push is not displayed.
            if (notification.IsSuperGhost || _notificationItem is { IsSuperGhost: false } or null)
                ShowNewNotification(notification);

            if (shouldPublishMessage)
                _messenger.Publish(new AddedNewNotificationMessage(this));
        }

        private void ShowNewNotification(NotificationItem notification)
        {
            if (notification is { IsSuperGhost: true, SuperGhostAnalyticsInfo: not null } && _sendSuperGhostAnalyticsOnShow)
            {
                TrackSuperGhostAnalytics(notification);
                _sendSuperGhostAnalyticsOnShow = false;
            }

            _notificationItem = notification;
            MessageTitle = notification.Title;
            MessageDescription = notification.Body;
            HasUnreadMessage = true;
            // Uses the same special-offer test that GoToMessageDetailsCommand uses to choose
            // between the deep link and the details screen.
            IconType = _deeplinkService.IsDeeplinkToSpecialTelvilinOffer(notification.NotificationActionType, notification.ActionValue) ? IconType.SpecialOffer: IconType.Notification;
        }

        private async Task GetLastNotification()
        {
            // The super-ghost lookup runs only when the notification service returns null.
            NotificationItem notification = await _notificationService.GetLastUnreadMessage()
                ?? await _superGhostService.GetLastSuperGhost(_dashboardType);

            if (notification != null)
                CreateNotificationInfo(notification, false);
            else
                HasUnreadMessage = false;
        }

        private void TrackSuperGhostAnalytics(NotificationItem notificationItem)
        {
            SuperGhostAnalyticsInfo analyticsInfo = notificationItem?.SuperGhostAnalyticsInfo;

            // Skips tracking when there is no analytics info or the ghost uuid is Guid.Empty.
            if (analyticsInfo is not { GhostUuid: var infoUuid } || infoUuid == Guid.Empty)
                return;

            string ghostId = infoUuid.ToString();

            var eventParams = new Dictionary<string, string>
            {
                {"screenName", AnalyticsViewName},
                {"ghostType", analyticsInfo.Type.ToString()},
                {"ghostOfferId", ghostId},
                {"ghostIsPriority", analyticsInfo.IsPriorityGhost.ToString()}
            };

            // The code is optional and added only when it is not blank, so events without one
            // carry four parameters.
            if (!string.IsNullOrWhiteSpace(analyticsInfo.Code))
                eventParams.Add("ghostOfferCode", analyticsInfo.Code);

            AnalyticsService.TrackInfo("ghostInfo", eventParams);
        }

        private async Task ReadMessage()
        {
            // Super-ghosts pass their SuperGhostId along with Id, and regular notifications pass
            // an empty string. The unread flag clears only after this call completes, so if the
            // call throws, the banner stays unread.
            await _notificationService.ReadNotification(_notificationItem.Id, _notificationItem.IsSuperGhost ? _notificationItem.SuperGhostId : string.Empty);
            HasUnreadMessage = false;
        }
    }
}
