/*
 * Holds one characteristic as an id, a name, a type label and a value, all kept as strings.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model
{
    public class Characteristic
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("valueType")]
        public string ValueType { get; set; }

        /// <summary>
        /// Stored as text, so the caller must read ValueType to interpret it.
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
