/*
 * Holds one id string read from the JSON field id.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class RealizingResource
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
