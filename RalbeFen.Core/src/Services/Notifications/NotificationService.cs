/*
 * Stores incoming notifications and their buttons in the local database, decides how each one is
 * shown, and keeps read, hidden and removed states in step with the rest of the app. Handle is the
 * entry point for a new notification: it resolves super ghost content, then either drops the
 * stored copy or announces it, and finally opens a full or short view depending on whether a user
 * is signed in. Every state change is written to the database before a messenger message goes out,
 * and most changes are followed by a fresh unread count. Buttons are kept in their own table and
 * linked to their notification through NotificationId, so removal and loading always go through
 * that link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.Notifications.InApp;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Messages.Items;
using RalbeFen.Core.ViewModel.Notification;
using RalbeFen.Core.ViewModel.Notification.InApp;
using RalbeFen.Core.ViewModel.Registration;
using RalbeFen.Utils;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using IPlatformUtils = RalbeFen.Utils.Interfaces.IPlatformUtils;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Services.Notifications
{
    /// <summary>
    /// Deeplink notifications whose target screen is meant for signed-out users are treated
    /// specially: they are never stored, and Handle removes them from the database instead of
    /// announcing them.
    /// </summary>
    public class NotificationService : INotificationService
    {
        /// <summary>
        /// Unread notifications older than this many hours are left out of the dashboard pick in
        /// GetLastUnreadMessage.
        /// </summary>
        private const int HOURS_NUMBER_TO_HIDE_ON_DASHBOARD = 72;
        private const long DISMISS_DELAY_MILLISECONDS = 10000;
        public const int MONTHS_NUMBER_TO_REMOVE = 3;

        public const string OPEN_URL = "OPEN_URL";
        public const string DEEP_LINKING = "DEEP_LINKING";
        public const string NORMAL_PRIORITY = "normal";
        public const string HIGH_PRIORITY = "high";

        /// <summary>
        /// Allows a single StoreNotification call at a time, so the duplicate check and the save
        /// that follows cannot interleave with another store of the same HashId.
        /// </summary>
        private readonly SemaphoreSlim _saveNotificationSemaphoreSlim = new SemaphoreSlim(1, 1);
        private readonly IDataBase _dataBase;
        private readonly IMvxMessenger _messenger;
        private readonly IPlatformUtils _platformUtils;
        private readonly INotificationUtils _notificationUtils;
        private readonly IUserService _userService;
        private readonly IMoNavigationService _navigationService;
        private readonly ISuperGhostService _superGhostService;

        public NotificationService(IDataBase dataBase,
            IMvxMessenger messenger,
            IPlatformUtils platformUtils,
            INotificationUtils notificationUtils,
            IUserService userService,
            IMoNavigationService navigationService,
            ISuperGhostService superGhostService)
        {
            _messenger = messenger;
            _platformUtils = platformUtils;
            _notificationUtils = notificationUtils;
            _userService = userService;
            _navigationService = navigationService;
            _superGhostService = superGhostService;
            _dataBase = dataBase;
        }

        /// <summary>
        /// Returns without saving for a null item or one whose own action or any button opens a
        /// signed-out-user deeplink.
        /// </summary>
        public async Task StoreNotification(NotificationItem notificationItem)
        {
            if (notificationItem == null)
            {
                return;
            }

            if (HasNotificationDeeplinkForNotLoggedUser(notificationItem))
            {
                return;
            }

            await _saveNotificationSemaphoreSlim.WaitAsync();
            try
            {
                // An empty or null HashId skips the duplicate check, so such items are saved every
                // time they arrive.
                if (!string.IsNullOrEmpty(notificationItem.HashId))
                {
                    List<NotificationItem> notificationItems = await _dataBase.ReadTable<NotificationItem>();
                    NotificationItem databaseNotificationItem =
                        notificationItems.FirstOrDefault(n => n.HashId == notificationItem.HashId);
                    if (databaseNotificationItem != null)
                    {
                        // The early return releases the semaphore itself because it leaves before
                        // the release at the end of the method.
                        _saveNotificationSemaphoreSlim.Release();
                        return;
                    }
                }

                await _dataBase.SaveNewInTable(notificationItem);

                // The loop runs after the item is saved, so each button takes the Id the item
                // carries after SaveNewInTable.
                if (notificationItem.Buttons != null)
                {
                    foreach (NotificationButton notificationButton in notificationItem.Buttons)
                    {
                        notificationButton.NotificationId = notificationItem.Id;
                    }

                    await _dataBase.SaveNewInTable(notificationItem.Buttons);
                }
            }
            catch
            {
                // Releases before rethrowing so a failed save does not leave the semaphore held
                // and block every later store.
                _saveNotificationSemaphoreSlim.Release();
                throw;
            }

            _saveNotificationSemaphoreSlim.Release();
        }

        /// <summary>
        /// Runs in this order: super ghost content, then store cleanup or announcement, then
        /// display. The display step runs in both branches, so a signed-out-user deeplink
        /// notification is still shown even though its stored copy is deleted.
        /// </summary>
        public async void Handle(NotificationItem notificationItem)
        {
            if (notificationItem == null)
            {
                return;
            }

            if (_superGhostService.CheckIfNotificationIsSuperGhost(notificationItem))
            {
                await _superGhostService.DownloadSuperGhostContent(notificationItem);

                // When the download leaves IsSuperGhost false, nothing is published or shown.
                if (!notificationItem.IsSuperGhost)
                {
                    return;
                }
            }

            if (HasNotificationDeeplinkForNotLoggedUser(notificationItem))
            {
                await RemoveNotificationItem(notificationItem);
            }
            else
            {
                _messenger.Publish(new NewNotificationMessage(this, notificationItem));
                _messenger.Publish(new CounterNotificationChangeMessage(this, await GetUnreadMessages()));
            }

            // With no active user the full screen opens; otherwise the short form is used.
            if (_userService.ActiveUser == null)
            {
                await _navigationService.Navigate<FullNotificationItemViewModel, NotificationItem>(notificationItem);
            }
            else
            {
                await ShowShortNotification(notificationItem);
            }
        }

        public async Task ShowShortNotification(NotificationItem notificationItem)
        {
            // The Android head is a phone app: its short notification is a screen of its own.
            switch (_platformUtils.DeviceType)
            {
                // Any DeviceType other than these three shows nothing.
                case DeviceType.Phone:
                case DeviceType.Android:
                    await _navigationService
                        .Navigate<ShortNotificationItemViewModel, NotificationItem>(notificationItem);
                    break;
                case DeviceType.Tablet:
                    // On tablets the view model is built directly and handed to the platform
                    // overlay, which dismisses it after DISMISS_DELAY_MILLISECONDS (10 seconds).
                    ShortNotificationItemViewModel viewModel = Mvx.IoCProvider
                        .ConstructAndPrepareViewModel<ShortNotificationItemViewModel, NotificationItem>(notificationItem);
                    _notificationUtils.ShowNotification(viewModel, DISMISS_DELAY_MILLISECONDS);
                    break;
            }
        }

        /// <summary>
        /// The super ghost id is stored before the lookup, so it is saved even when no notification
        /// has the given id.
        /// </summary>
        public async Task ReadNotification(int notificationItemId, string notificationSuperGhostId)
        {
            if (!string.IsNullOrEmpty(notificationSuperGhostId))
            {
                await SaveSuperGhostId(new DataBaseSuperGhost { SuperGhostId = notificationSuperGhostId });
            }

            NotificationItem notificationItem = await GetNotificationItemById(notificationItemId);

            if (notificationItem == null)
            {
                return;
            }

            notificationItem.IsRead = true;
            await _dataBase.SaveChangesInTable(notificationItem);

            _messenger.Publish(new ReadNotificationMessage(this, notificationItem.Id));
            _messenger.Publish(new CounterNotificationChangeMessage(this, await GetUnreadMessages()));
        }

        /// <summary>
        /// Counts unread rows across the whole notification table, including hidden ones.
        /// </summary>
        public async Task<int> GetUnreadMessages()
        {
            return (await _dataBase.ReadTable<NotificationItem>()).Count(n => !n.IsRead);
        }

        /// <summary>
        /// Builds the message list: buttons are loaded for every item, then items whose super ghost
        /// download clears IsSuperGhost are left out of the result, while their database rows stay
        /// in place.
        /// </summary>
        public async Task<IEnumerable<IMessagesItem>> GetMessageItems()
        {
            List<NotificationItem> notifications = await _dataBase.ReadTable<NotificationItem>();

            foreach (NotificationItem notificationItem in notifications)
            {
                await FillButtons(notificationItem);
            }

            List<NotificationItem> notificationToTemporaryRemove = new List<NotificationItem>();

            foreach (NotificationItem notification in notifications.Where(_superGhostService.CheckIfNotificationIsSuperGhost))
            {
                await _superGhostService.DownloadSuperGhostContent(notification);

                if (!notification.IsSuperGhost)
                {
                    notificationToTemporaryRemove.Add(notification);
                }
            }

            // Sorted newest first by Date before being wrapped in MessageItemViewModel.
            return notifications.Except(notificationToTemporaryRemove)
                .ToList().OrderByDescending(n => n.Date).Select(n => new MessageItemViewModel(n));
        }

        public async Task RemoveNotification(NotificationItem notificationItem)
        {
            // The Id is read before removal, and the removal message carries this captured value.
            int oldId = notificationItem.Id;
            await RemoveNotificationItem(notificationItem);

            // A removed super ghost item has its SuperGhostId stored, the same record
            // ReadNotification writes.
            if (notificationItem.IsSuperGhost)
            {
                await SaveSuperGhostId(new DataBaseSuperGhost { SuperGhostId = notificationItem.SuperGhostId });
            }

            _messenger.Publish(new RemoveNotificationMessage(this, oldId));
            _messenger.Publish(new CounterNotificationChangeMessage(this, await GetUnreadMessages()));
        }

        public void RemoveSystemNotifications()
        {
            _platformUtils.RemoveNotifications();
        }

        /// <summary>
        /// Matches ActionValue by exact string equality and marks every match read. It saves them
        /// in one batch, sends one read message per item, and then sends a single counter update.
        /// With no matches it still saves an empty list and publishes the count.
        /// </summary>
        public async Task ReadNotificationByDeeplink(string storedDeeplink)
        {
            List<NotificationItem> notifications = await _dataBase.ReadTable<NotificationItem>();
            List<NotificationItem> notificationItems =
                notifications.Where(n => n.ActionValue == storedDeeplink).ToList();
            notificationItems.ForEach(n => n.IsRead = true);
            await _dataBase.SaveChangesInTable(notificationItems);
            notificationItems.ForEach(n => _messenger.Publish(new ReadNotificationMessage(this, n.Id)));
            _messenger.Publish(new CounterNotificationChangeMessage(this, await GetUnreadMessages()));
        }

        /// <summary>
        /// Returns null when no row has the hash; FillButtons accepts null.
        /// </summary>
        public async Task<NotificationItem> GetNotificationByHashId(string hashId)
        {
            List<NotificationItem> notifications = await _dataBase.ReadTable<NotificationItem>();
            NotificationItem notificationItem = notifications.FirstOrDefault(n => n.HashId == hashId);
            await FillButtons(notificationItem);
            return notificationItem;
        }

        /// <summary>
        /// Unlike RemoveNotification, this sends no messages and stores no super ghost id, so
        /// listeners are not told about these removals.
        /// </summary>
        public async Task RemoveNotificationByDeeplink(string storedDeeplink)
        {
            List<NotificationItem> notifications = await _dataBase.ReadTable<NotificationItem>();
            List<NotificationItem> notificationItems =
                notifications.Where(n => n.ActionValue == storedDeeplink).ToList();

            foreach (NotificationItem notificationItem in notificationItems)
            {
                await RemoveNotificationItem(notificationItem);
            }
        }

        /// <summary>
        /// True only when the deeplink targets one of these seven signed-out screens: FAQ, FAQ
        /// question, call, chat, password reminder, email registration or login.
        /// </summary>
        public bool IsDeeplinkForNotLoggedUser(DeeplinkProtocol deeplinkProtocol)
        {
            if (deeplinkProtocol.TargetViewModel == typeof(FaqViewModel) ||
                deeplinkProtocol.TargetViewModel == typeof(FaqQuestionViewModel) ||
                deeplinkProtocol.TargetViewModel == typeof(CallViewModel) ||
                deeplinkProtocol.TargetViewModel == typeof(ChatViewModel) ||
                deeplinkProtocol.TargetViewModel == typeof(RemindPasswordViewModel) ||
                deeplinkProtocol.TargetViewModel == typeof(RegistrationEmailViewModel) ||
                deeplinkProtocol.TargetViewModel == typeof(LoginViewModel))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only rows not already hidden are rewritten. Hidden rows keep their read state and stay
        /// in the message list, but GetLastUnreadMessage skips them.
        /// </summary>
        public async Task HideAllNotifications()
        {
            List<NotificationItem> notifications = await _dataBase.ReadTable<NotificationItem>();
            List<NotificationItem> notificationsToHide = notifications.Where(n => !n.IsHidden).ToList();
            notificationsToHide.ForEach(n => n.IsHidden = true);
            await _dataBase.SaveChangesInTable(notificationsToHide);
            _messenger.Publish(new RefreshMessage(this, typeof(ProductDashboardMessagesViewModel)));
        }

        public Task HandleCustomInApp(InAppItem inAppItem)
        {
            return _navigationService.Navigate<InAppViewModel, InAppItem>(inAppItem);
        }

        /// <summary>
        /// Purges old or expired rows first, re-reads the table, then picks a dashboard candidate.
        /// </summary>
        public async Task<NotificationItem> GetLastUnreadMessage()
        {
            List<NotificationItem> notifications = await _dataBase.ReadTable<NotificationItem>();
            // A row goes once its Date is more than three months old. It also goes when its
            // ExpiryDate day is before today: only date parts are compared, so an item expiring
            // today stays until the next day.
            List<NotificationItem> notificationsToRemove = notifications.Where(n =>
                    n.Date.AddMonths(MONTHS_NUMBER_TO_REMOVE) < TimeProvider.Current.Now ||
                    (n.ExpiryDate.HasValue && n.ExpiryDate.Value.Date < TimeProvider.Current.Now.Date))
                .ToList();

            foreach (NotificationItem notificationItem in notificationsToRemove)
            {
                await RemoveNotificationItem(notificationItem);
            }

            // The re-read makes the pick skip the rows just purged.
            notifications = await _dataBase.ReadTable<NotificationItem>();
            // LastOrDefault takes the last match in the order ReadTable returns, not the latest by
            // Date. A row dated 73 hours ago fails the 72-hour window and is skipped.
            NotificationItem lastNotification = notifications.LastOrDefault(
                n => !n.IsRead
                     && n.Date.AddHours(HOURS_NUMBER_TO_HIDE_ON_DASHBOARD) >= TimeProvider.Current.Now
                     && !n.IsHidden);

            await FillButtons(lastNotification);
            if (_superGhostService.CheckIfNotificationIsSuperGhost(lastNotification))
            {
                await _superGhostService.DownloadSuperGhostContent(lastNotification);

                // Null is also returned when a super ghost candidate's download clears
                // IsSuperGhost.
                if (lastNotification == null || !lastNotification.IsSuperGhost)
                {
                    return null;
                }
            }

            // The count is republished only when the purge removed something, since otherwise it
            // has not changed.
            if (notificationsToRemove.Any())
            {
                _messenger.Publish(new CounterNotificationChangeMessage(this, await GetUnreadMessages()));
            }

            return lastNotification;
        }

        /// <summary>
        /// Only OpenDeeplink actions with a non-empty value are parsed; a value FromUrl cannot
        /// parse yields null and counts as false.
        /// </summary>
        private bool IsHandledForNotLoggedUser(NotificationActionType notificationActionType, string actionValue)
        {
            if (notificationActionType != NotificationActionType.OpenDeeplink ||
                string.IsNullOrEmpty(actionValue))
            {
                return false;
            }

            DeeplinkProtocol deeplinkProtocol = DeeplinkProtocol.FromUrl(actionValue);

            return deeplinkProtocol != null && IsDeeplinkForNotLoggedUser(deeplinkProtocol);
        }

        /// <summary>
        /// True if the item's own action or any button's action targets a signed-out screen.
        /// </summary>
        private bool HasNotificationDeeplinkForNotLoggedUser(NotificationItem notificationItem)
        {
            return (IsHandledForNotLoggedUser(notificationItem.NotificationActionType, notificationItem.ActionValue) ||
                    (notificationItem.Buttons != null && notificationItem.Buttons.Any(button =>
                        IsHandledForNotLoggedUser(button.NotificationActionType, button.ActionValue))));
        }

        /// <summary>
        /// Buttons are found through NotificationId and removed before the notification row. Only
        /// the Id of the passed object is used, which is why any BaseObject is accepted.
        /// </summary>
        private async Task RemoveNotificationItem(BaseObject notificationItem)
        {
            List<NotificationButton> notificationButtons = await _dataBase.ReadTable<NotificationButton>();
            IEnumerable<NotificationButton> buttonsToRemove =
                notificationButtons.Where(b => b.NotificationId == notificationItem.Id);
            await _dataBase.Remove(buttonsToRemove);
            await _dataBase.Remove(notificationItem);
        }

        private async Task SaveSuperGhostId(DataBaseSuperGhost superGhostId)
        {
            await _dataBase.SaveNewInTable(superGhostId);
        }

        /// <summary>
        /// Replaces Buttons with the matching rows from the button table, so an item with no
        /// buttons gets an empty list rather than null.
        /// </summary>
        private async Task FillButtons(NotificationItem notificationItem)
        {
            if (notificationItem == null)
            {
                return;
            }

            List<NotificationButton> notificationButtons = await _dataBase.ReadTable<NotificationButton>();
            notificationItem.Buttons = notificationButtons.Where(b => b.NotificationId == notificationItem.Id).ToList();
        }

        private async Task<NotificationItem> GetNotificationItemById(int notificationItemId)
        {
            List<NotificationItem> notifications = await _dataBase.ReadTable<NotificationItem>();
            NotificationItem notificationItem = notifications.FirstOrDefault(n => n.Id == notificationItemId);
            await FillButtons(notificationItem);

            return notificationItem;
        }
    }
}
