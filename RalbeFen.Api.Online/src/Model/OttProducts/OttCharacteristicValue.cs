/*
 * A value entry with an id, value text and a valueType string; all three are strings, so no type
 * conversion happens.
 */
using System;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttCharacteristicValue
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
        [JsonProperty("valueType")]
        public string ValueType { get; set; }
    }
}
