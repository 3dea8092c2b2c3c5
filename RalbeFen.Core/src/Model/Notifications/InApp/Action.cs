/*
 * JSON shape of a notification action: an item string and an action type.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Notifications.InApp;

public class Action
{
    [JsonProperty("item")]
    public string Item { get; set; }

    [JsonProperty("type")]
    public NotificationActionType Type { get; set; }
}
