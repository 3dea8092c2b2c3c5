/*
 * Response read from JSON with an id, a category, a state and a subState. All four are plain
 * strings, so any state text deserializes without error.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ManageOttServiceResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty(propertyName: "category")]
        public string Category { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("subState")]
        public string SubState { get; set; }
    }
}
