/*
 * Pairs an attribute id with a value, so the request can send changes to a fixed service.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class FixAttributeRequest
    {
        [JsonProperty("attributeId")]
        public string AttributeId { get; set; }

        [JsonProperty("attributeValue")]
        public string AttributeValue { get; set; }
    }
}
