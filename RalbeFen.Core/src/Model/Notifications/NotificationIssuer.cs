/*
 * Notification sources with EnumMember text values. MsPush is first, so it is value 0.
 */
using System.Runtime.Serialization;

namespace RalbeFen.Core.Model.Notifications;

public enum NotificationIssuer
{
    [EnumMember(Value = "msPush")] MsPush,
    [EnumMember(Value = "telvilin")] Telvilin
}
