/*
 * One rich-text span: text, an optional link action and a list of text styles.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;
using Newtonsoft.Json;
using System.Collections.Generic;
using RalbeFen.Core.Converters.JsonConverters;

namespace RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;

public class OfferRichTextSpanConfig : IRichTextSpanConfig
{
    /// <summary>
    /// Read through MultiLanguageStringConverter rather than as a plain JSON string.
    /// </summary>
    [JsonProperty("text")]
    [JsonConverter(typeof(MultiLanguageStringConverter))]
    public string Text { get; set; }

    [JsonProperty("linkAction")]
    public OfferActionItem LinkAction { get; set; }

    [JsonProperty("textStyles")]
    public IList<TextStyleType> TextStyles { get; set; }

    public OfferRichTextSpanConfig ShallowCopy()
    {
        // MemberwiseClone copies field values, so the copy shares the LinkAction object and the
        // TextStyles list with the source.
        return (OfferRichTextSpanConfig)MemberwiseClone();
    }
}
