/*
 * Declares retrieval of a PushLightNotificationItem as a single async call.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.PushLight;

namespace RalbeFen.Core.Services.Notifications;

public interface IPushLightService
{
    Task<PushLightNotificationItem> GetPushLightNotificationItem();
}
