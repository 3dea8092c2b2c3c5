/*
 * Messenger message carrying the integer id of a notification item, which is read-only after
 * construction.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class ReadNotificationMessage : MvxMessage
    {
        public int NotificationItemId { get; }

        public ReadNotificationMessage(object sender, int notificationItemId) : base(sender)
        {
            NotificationItemId = notificationItemId;
        }
    }
}
