/*
 * An offer item that pairs a rich-text title and description with one action button, each read
 * from its own JSON key and null when that key is missing.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferCardWithButtonItem : IOfferItem
    {
        [JsonProperty("title")]
        public OfferRichText.OfferRichTextConfig Title { get; set; }

        [JsonProperty("description")]
        public OfferRichText.OfferRichTextConfig Description { get; set; }

        [JsonProperty("actionButton")]
        public OfferActionItem ActionButton { get; set; }
    }
}
