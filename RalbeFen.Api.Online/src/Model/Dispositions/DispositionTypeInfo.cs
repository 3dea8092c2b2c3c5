/*
 * Dictionary entry used for the disposition type and subtype; the JSON value key maps to
 * DictionaryValue, not Value.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Dispositions
{
    public class DispositionTypeInfo
    {
        [JsonProperty("dictNameId")]
        public int DictionaryNameId { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("value")]
        public string DictionaryValue { get; set; }
    }
}
