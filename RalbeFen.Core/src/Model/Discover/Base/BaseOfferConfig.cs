/*
 * Shared base for offer configs, giving each one a JSON-bound hidden flag and version string.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Base;

public abstract class BaseOfferConfig : IBaseOfferConfig
{
    [JsonProperty("isHidden")]
    public bool IsHidden { get; set; }
    [JsonProperty("version")]
    public string Version { get; set; }
}
