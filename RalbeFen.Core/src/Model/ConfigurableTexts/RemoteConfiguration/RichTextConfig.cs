using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration
{
    /// <summary>
    /// JSON form of RichText. The additional spans keep the order they have in the payload.
    /// </summary>
    public class RichTextConfig : RichTextSpanConfig
    {
        /// <summary>
        /// Additional text spans. Their styles should not collidle with the power of parent RichText object (the base text).
        /// top level styles are applied to all textSpans, but additional for textSpan
        /// </summary>
        [JsonProperty("additionalTextSpans")]
        public IList<RichTextSpanConfig> AdditionalTextSpans { get; set; }
    }
}
