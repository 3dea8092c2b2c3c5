/*
 * JSON shape for one span of remotely configured rich text: its text, read through a
 * multi-language converter, an optional link action and a list of style values.
 */
using System.Collections.Generic;
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableActions;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration
{
    public class RichTextSpanConfig : IRichTextSpanConfig
    {
        [JsonProperty("text")]
        [JsonConverter(typeof(MultiLanguageStringConverter))]
        public string Text { get; set; }
        /// <summary>
        /// A full RemoteActionConfig, whose rich body again holds spans, so the configuration can
        /// nest.
        /// </summary>
        [JsonProperty("linkAction")]
        public RemoteActionConfig LinkAction { get; set; }
        [JsonProperty("textStyles")]
        public IList<TextStyleType> TextStyles { get; set; }
    }
}
