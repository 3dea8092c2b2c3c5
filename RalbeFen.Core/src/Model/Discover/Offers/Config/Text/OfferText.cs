/*
 * An offer item holding a single rich-text block, read from the JSON key "text".
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.Text
{
    public class OfferText : IOfferItem
    {
        [JsonProperty("text")]
        public OfferRichTextConfig Text { get; set; }
    }
}
