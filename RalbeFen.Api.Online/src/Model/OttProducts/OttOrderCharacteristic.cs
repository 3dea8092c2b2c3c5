/*
 * A characteristic inside an order product, with id, name, description and a single value whose
 * type is named in valueType.
 */
using System;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttOrderCharacteristic
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        /// <summary>
        /// valueType and value are both strings; nothing here checks that they fit each other.
        /// </summary>
        [JsonProperty("valueType")]
        public string ValueType { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
