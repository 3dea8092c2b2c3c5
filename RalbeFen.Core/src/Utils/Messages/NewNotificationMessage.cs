/*
 * Messenger message carrying one NotificationItem from its sender to subscribers of the MvvmCross
 * messenger.
 */
using RalbeFen.Core.Model.Notifications;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages
{
    public class NewNotificationMessage : MvxMessage
    {
        public NotificationItem NotificationItem { get; }

        public NewNotificationMessage(object sender, NotificationItem notificationItem) : base(sender)
        {
            NotificationItem = notificationItem;
        }
    }
}
