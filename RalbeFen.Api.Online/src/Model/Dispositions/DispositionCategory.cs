/*
 * A dictionary entry made of a numeric dictionary name id, its value and a readable description,
 * read from dictNameId, value and description.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Dispositions
{
    public class DispositionCategory
    {
        [JsonProperty("dictNameId")]
        public int DictionaryNameId { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
