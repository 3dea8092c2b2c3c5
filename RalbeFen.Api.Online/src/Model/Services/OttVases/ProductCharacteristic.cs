/*
 * Holds one product characteristic as four JSON string fields: id, name, valueType and value. The
 * value stays text whatever valueType says.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ProductCharacteristic
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("valueType")]
        public string ValueType { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
