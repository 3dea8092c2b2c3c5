/*
 * Ghost config variant that adds an image URL to the base settings.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteAction
{
    public class GhostWithPriceConfig : BaseGhostConfig
    {
        [JsonProperty("urlImage")]
        public string UrlImage { get; set; }
    }
}
