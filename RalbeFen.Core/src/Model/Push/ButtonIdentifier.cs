/*
 * JSON shape of one button: its identifier and its title text.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Push;

public class ButtonIdentifier
{
    [JsonProperty("identifier")]
    public string Identifier { get; set; }

    [JsonProperty("title")]
    public string Title { get; set; }
}
