/*
 * A single settable, nullable span text, tagged with the JSON property name "text".
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;

public interface IRichTextSpanConfig
{
    [JsonProperty("text")] string? Text { get; set; }
}
