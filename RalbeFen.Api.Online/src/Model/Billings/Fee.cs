/*
 * One fee line, with its value kept as a string and a description. Neither is parsed or validated.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class Fee
    {
        [JsonProperty(Required = Required.Default, PropertyName = "value")]
        public string Value { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "description")]
        public string Description { get; set; }
    }
}
