/*
 * JSON shape of an in-app background, given as an image string and a color string.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Notifications.InApp;

public class BackgroundConfig
{
    [JsonProperty("image")]
    public string Image { get; set; }

    [JsonProperty("color")]
    public string Color { get; set; }
}
