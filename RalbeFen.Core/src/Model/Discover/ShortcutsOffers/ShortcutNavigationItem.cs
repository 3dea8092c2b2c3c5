/*
 * One shortcut entry, read from JSON: rich-text main and description texts, an OfferActionItem,
 * and an icon type kept as a raw string.
 */
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using Newtonsoft.Json;
using OfferRichText = RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;

namespace RalbeFen.Core.Model.Discover.ShortcutsOffers
{
    public class ShortcutNavigationItem
    {
        [JsonProperty("mainText")]
        public OfferRichText.OfferRichTextConfig MainText { get; set; }
        
        [JsonProperty("description")]
        public OfferRichText.OfferRichTextConfig Description { get; set; }
        
        [JsonProperty("action")]
        public OfferActionItem Action { get; set; }
        
        /// <summary>
        /// Kept as a string, not an enum, so no conversion happens when this value is read.
        /// </summary>
        [JsonProperty("iconType")]
        public string IconType { get; set; }
    }
}
