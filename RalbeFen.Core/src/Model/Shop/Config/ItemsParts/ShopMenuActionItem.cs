/*
 * JSON model of a shop menu entry: an icon type, a rich-text title, description and badge, and the
 * offer action behind it. All three texts use OfferRichTextConfig rather than plain strings.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Shop.Config.ItemsParts
{
    public class ShopMenuActionItem
    {
        [JsonProperty("iconType")]
        public OfferIconTypes IconType { get; set; }

        [JsonProperty("title")]
        public OfferRichTextConfig Title { get; set; }

        [JsonProperty("description")]
        public OfferRichTextConfig Description { get; set; }

        [JsonProperty("badgeText")]
        public OfferRichTextConfig BadgeText { get; set; }

        [JsonProperty("action")]
        public OfferActionItem Action { get; set; }
    }
}
