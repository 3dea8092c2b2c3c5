/*
 * Declares notification storage, reading, removal and display. Items are addressed by
 * NotificationItem, by a numeric id plus a string id, by hash id or by a stored deeplink string,
 * and unread counts and message lists come from the same service.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.Notifications.InApp;
using RalbeFen.Core.ViewModel.Messages.Items;

namespace RalbeFen.Core.Services.Notifications;

public interface INotificationService
{
    Task StoreNotification(NotificationItem notificationItem);

    /// <summary>
    /// Handle is the only synchronous, value-less member that takes a NotificationItem; the other
    /// members that take one return tasks.
    /// </summary>
    void Handle(NotificationItem notificationItem);

    Task ShowShortNotification(NotificationItem notificationItem);

    Task ReadNotification(int notificationItemId, string notificationSuperGhostId);

    Task<int> GetUnreadMessages();

    Task<NotificationItem> GetLastUnreadMessage();

    Task<IEnumerable<IMessagesItem>> GetMessageItems();

    Task RemoveNotification(NotificationItem notificationItem);

    void RemoveSystemNotifications();

    Task ReadNotificationByDeeplink(string storedDeeplink);

    Task<NotificationItem> GetNotificationByHashId(string hashId);

    Task RemoveNotificationByDeeplink(string storedDeeplink);

    bool IsDeeplinkForNotLoggedUser(DeeplinkProtocol deeplinkProtocol);

    Task HideAllNotifications();

    Task HandleCustomInApp(InAppItem inAppItem);
}
