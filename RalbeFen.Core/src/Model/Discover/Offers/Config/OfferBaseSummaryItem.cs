/*
 * Abstract base for summary entries, with a rich-text title and description that are init-only and
 * fixed once the object is built.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public abstract class OfferBaseSummaryItem
    {
        [JsonProperty("title")]
        public OfferRichText.OfferRichTextConfig Title { get; init; }

        [JsonProperty("description")]
        public OfferRichText.OfferRichTextConfig Description { get; init; }
    }
}
