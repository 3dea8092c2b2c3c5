/*
 * Messenger message that carries a notification count, fixed at construction, for subscribers to
 * show.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Utils.Messages;

public class CounterNotificationChangeMessage : MvxMessage
{
    public CounterNotificationChangeMessage(object sender, int notificationCounter) : base(sender)
    {
        NotificationCounter = notificationCounter;
    }

    public int NotificationCounter { get; }
}
