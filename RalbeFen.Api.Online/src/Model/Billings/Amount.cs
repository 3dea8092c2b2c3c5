/*
 * A money value paired with its unit string. A missing "value" key leaves Value at 0 rather than
 * null.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class Amount
    {
        [JsonProperty(Required = Required.Default, PropertyName = "unit")]
        public string Unit { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "value")]
        public decimal Value { get; set; }
    }
}
