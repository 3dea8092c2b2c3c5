/*
 * Pairs a start text and an end text as rich-text values. Either one is null when its JSON key is
 * missing.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferHorizontalSplitTextItem : IOfferItem
    {
        [JsonProperty("startText")]
        public OfferRichText.OfferRichTextConfig StartText { get; set; }
        [JsonProperty("endText")]
        public OfferRichText.OfferRichTextConfig EndText { get; set; }
    }
}
