/*
 * JSON shape of one in-app button: its type, text, identifier and nested Action, plus whether
 * pressing it should close the message.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Notifications.InApp;

public class InAppButtonItem
{
    [JsonProperty("type")]
    public InAppButtonType Type { get; set; }

    [JsonProperty("text")]
    public string Text { get; set; }

    [JsonProperty("shouldClose")]
    public bool ShouldClose { get; set; }

    [JsonProperty("action")]
    public Action Action { get; set; }

    [JsonProperty("identifier")]
    public string Identifier { get; set; }
}
