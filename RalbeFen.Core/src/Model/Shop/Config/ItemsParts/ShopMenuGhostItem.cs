/*
 * JSON model of a ghost entry in the shop menu: a rich-text header and title plus the offer action
 * it carries.
 */
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Shop.Config.ItemsParts
{
    public class ShopMenuGhostItem
    {
        [JsonProperty("headerText")]
        public OfferRichTextConfig HeaderText { get; set; }

        [JsonProperty("title")]
        public OfferRichTextConfig Title { get; set; }
        
        [JsonProperty("action")]
        public OfferActionItem Action { get; set; }
    }
}
