/*
 * Stored button of a notification, carrying the action type and value it triggers and the
 * NotificationId of its parent.
 */
using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model.Notifications;

public class NotificationButton : BaseObject
{
    public NotificationActionType NotificationActionType { get; set; }
    public string Text { get; set; }
    public string Identifier { get; set; }
    public string ActionValue { get; set; }

    public int NotificationId { get; set; }
}
