/*
 * Maps the valueType field of a consent characteristic from JSON.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Consent
{
    public class Characteristic
    {
        [JsonProperty("valueType")]
        public string ValueType { get; set; }
    }
}
