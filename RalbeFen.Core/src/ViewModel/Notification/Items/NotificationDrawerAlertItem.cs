/*
 * An init-only title and description pair, shown as one entry in the notification drawer alert
 * list.
 */
namespace RalbeFen.Core.ViewModel.Notification.Items
{
    public class NotificationDrawerAlertItem
    {
        public string Title { get; init; }
        public string Description { get; init; }

        public NotificationDrawerAlertItem()
        {
            
        }
    }
}
