/*
 * JSON shape of one top-up option: an id, an integer value, and texts read through the
 * multi-language converters rather than as plain strings.
 */
using Newtonsoft.Json;
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;

namespace RalbeFen.Core.Model.Recharges;

public class PrepaidTopUpOption
{
    [JsonProperty("id")]
    public string Id { get; init; }

    [JsonProperty("value")]
    public int Value { get; init; }

    [JsonProperty("presentationValueText")]
    [JsonConverter(typeof(MultiLanguageStringConverter))]
    public string PresentationValueText { get; init; }

    [JsonProperty("bonusText")]
    [JsonConverter(typeof(MultiLanguageStringConverter))]
    public string BonusText { get; init; }

    /// <summary>
    /// Uses the generic converter typed to RichTextConfig, because this value is an object rather
    /// than a string.
    /// </summary>
    [JsonProperty("valueDescription")]
    [JsonConverter(typeof(MultiLanguageJsonConverter<RichTextConfig>))]
    public RichTextConfig ValueDescription { get; init; }
}
