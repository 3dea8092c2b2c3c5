/*
 * Rich-text block that is itself a span and may carry more spans.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;

public class OfferRichTextConfig : OfferRichTextSpanConfig
{
    [JsonProperty("additionalTextSpans")]
    public IList<OfferRichTextSpanConfig> AdditionalTextSpans { get; set; }

    public OfferRichTextConfig Copy()
    {
        var copy = (OfferRichTextConfig)MemberwiseClone();
        // The clone shares LinkAction and TextStyles; only the span list is new, with each span
        // shallow-copied, and a null list becomes empty.
        copy.AdditionalTextSpans = (AdditionalTextSpans ?? Enumerable.Empty<OfferRichTextSpanConfig>()).Select(x => x.ShallowCopy()).ToList();
        return copy;
    }
}
