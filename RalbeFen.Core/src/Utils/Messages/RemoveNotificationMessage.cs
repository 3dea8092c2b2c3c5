/*
 * Messenger message carrying the integer id of a notification item to remove, read-only after
 * construction.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class RemoveNotificationMessage : MvxMessage
    {
        public int NotificationItemId { get; }

        public RemoveNotificationMessage(object sender, int notificationItemId) : base(sender)
        {
            NotificationItemId = notificationItemId;
        }
    }
}
