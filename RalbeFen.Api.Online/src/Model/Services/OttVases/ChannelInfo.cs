/*
 * Id, name, type and href strings, used as a nested reference by Channel, ProductRelationship and
 * RelatedProductOffering.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ChannelInfo
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// When Href is null it is left out of the serialized JSON.
        /// </summary>
        [JsonProperty(propertyName: "href", NullValueHandling = NullValueHandling.Ignore)]
        public string Href { get; set; }
    }
}
