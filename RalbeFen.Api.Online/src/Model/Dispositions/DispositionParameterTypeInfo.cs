/*
 * Describes a parameter type by numeric id, value and description; a missing id deserializes as 0.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Dispositions
{
    public class DispositionParameterTypeInfo
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
