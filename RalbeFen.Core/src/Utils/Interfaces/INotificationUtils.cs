/*
 * Shows a short notification item view model, given a delay value in milliseconds.
 */
using RalbeFen.Core.ViewModel.Notification;

namespace RalbeFen.Core.Utils.Interfaces
{
    public interface INotificationUtils
    {
        void ShowNotification(ShortNotificationItemViewModel shortNotificationItem, long delayMilliseconds);
    }
}
