/*
 * Wraps a NotificationItem together with its action button text and the DeeplinkProtocol to use.
 */
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Notifications;

namespace RalbeFen.Core.Model.PushLight;

public class PushLightNotificationItem
{
    public NotificationItem NotificationItem { get; set; }
    public string ActionButtonText { get; set; }
    public DeeplinkProtocol DeeplinkProtocol { get; set; }
}
