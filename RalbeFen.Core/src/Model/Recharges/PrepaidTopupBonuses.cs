/*
 * JSON shape of a top-up bonus: an integer value and a description read through
 * MultiLanguageStringConverter.
 */
using Newtonsoft.Json;
using RalbeFen.Core.Converters.JsonConverters;

namespace RalbeFen.Core.Model.Recharges;

public class PrepaidTopupBonuses
{
    [JsonProperty("value")]
    public int Value { get; set; }

    [JsonProperty("description")]
    [JsonConverter(typeof(MultiLanguageStringConverter))]
    public string Description { get; set; }
}
