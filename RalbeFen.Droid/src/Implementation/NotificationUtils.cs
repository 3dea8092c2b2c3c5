/*
 * Implements INotificationUtils for Android; ShowNotification takes a short notification view
 * model and a millisecond delay and returns without acting on them.
 */
using RalbeFen.Core.ViewModel.Notification;
using RalbeFen.Core.Utils.Interfaces;

namespace RalbeFen.Droid.Implementation
{
    public class NotificationUtils
        : INotificationUtils
    {
        public void ShowNotification(ShortNotificationItemViewModel shortNotificationItem,
                                             long delayMilliseconds)
        {
        }
    }
}
