/*
 * JSON shape that wraps a single top-up link string under the key link.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Recharges;
public class PrepaidTopupLink
{
    [JsonProperty("link")]
    public string Link { get; set; }
}
