/*
 * Pairs a segment specification with its validity window, held in the Customers ValidForDates type
 * and bound to the validFor key.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class Segment
    {
        [JsonProperty(Required = Required.Default, PropertyName = "validFor")]
        public ValidForDates ValidForDates { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "segmentSpecification")]
        public SegmentSpecification SegmentSpecification { get; set; }
    }
}
