/*
 * An offer item holding one rich-text block, read from the JSON key "text".
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferHighlightedInfoItem : IOfferItem
    {
        [JsonProperty("text")]
        public OfferRichTextConfig Text { get; set; }
    }
}
