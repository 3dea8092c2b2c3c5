/*
 * Stored notification with its content, action, read and hidden state, optional expiry and
 * SuperGhost fields; the button list and analytics info exist only in memory.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Utils;
using SQLite;

namespace RalbeFen.Core.Model.Notifications;

public class NotificationItem : BaseObject
{
    public string Title { get; set; }
    public string Body { get; set; }
    public DateTime Date { get; set; }
    public string Image { get; set; }
    public PushPriority Priority { get; set; }
    public NotificationIssuer? Issuer { get; set; }
    public NotificationActionType NotificationActionType { get; set; }
    public string ActionValue { get; set; }
    public bool IsRead { get; set; }
    public bool IsHidden { get; set; }
    public string HashId { get; set; }
    public string MsNotificationId { get; set; }
    public bool IsSuperGhost { get; set; }
    public string SuperGhostId { get; set; }
    public DateTime? ExpiryDate { get; set; }

    /// <summary>
    /// Ignored by the SQLite mapping, so these buttons are not saved with the row and must be
    /// filled separately after a load.
    /// </summary>
    [Ignore]
    public List<NotificationButton> Buttons { get; set; }

    [Ignore]
    public SuperGhostAnalyticsInfo SuperGhostAnalyticsInfo { get; set; }

    /// <summary>
    /// Stamps Date with TimeProvider.Current.Now and starts with an empty button list, so Buttons
    /// is never null on a new item.
    /// </summary>
    public NotificationItem()
    {
        Date = TimeProvider.Current.Now;
        Buttons = new List<NotificationButton>();
    }
}
