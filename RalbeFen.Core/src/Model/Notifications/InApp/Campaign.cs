/*
 * JSON shape of an in-app campaign, carrying only its title.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Notifications.InApp;

public class Campaign
{
    [JsonProperty("title")]
    public string Title { get; set; }
}
