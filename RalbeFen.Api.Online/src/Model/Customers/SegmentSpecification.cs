/*
 * Identifies a segment by an id and a type that is kept as a free string rather than an enum.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class SegmentSpecification
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "type")]
        public string Type { get; set; }
    }
}
