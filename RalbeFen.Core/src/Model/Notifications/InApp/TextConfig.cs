/*
 * JSON-mapped text setting with a name and a color, read from the "name" and "color" keys.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Notifications.InApp;

public class TextConfig
{
    [JsonProperty("name")]
    public string? Name { get; set; }

    [JsonProperty("color")]
    public string? Color { get; set; }
}
