/*
 * JSON-bound config for a promotional banner. PromotionalBanner reads NbaFilledOfferSlugName, Type
 * and UserLoginType from it. The remaining fields hold banner content: tab ids, category, text
 * darkness, title, description, background image URL and one action.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.PromotionalBanner
{
    public class PromotionalBannerConfig : BaseOfferConfig
    {
        [JsonProperty("nbaFilledOfferSlugName")]
        public string NbaFilledOfferSlugName { get; set; }

        [JsonProperty("tabsWithThisOffer")]
        public IList<int> TabsWithThisOffer { get; set; }
        
        [JsonProperty("type")]
        public BusinessOfferType Type { get; set; }
        
        [JsonProperty("category")]
        public OfferCategory Category { get; set; }

        [JsonProperty("userLoginType")]
        public OfferUserLoginType UserLoginType { get; set; }

        /// <summary>
        /// Defaults to false when the key is absent.
        /// </summary>
        [JsonProperty("isTextDark")]
        public bool IsTextDark { get; set; }

        [JsonProperty("title")]
        public OfferRichTextConfig Title { get; set; }

        [JsonProperty("description")]
        public OfferRichTextConfig Description { get; set; }

        [JsonProperty("backgroundImageUrl")]
        public string BackgroundImageUrl { get; set; }

        /// <summary>
        /// A single action typed as OfferActionItem, the same type used by offer cards and
        /// retention tiles.
        /// </summary>
        [JsonProperty("action")]
        public OfferActionItem Action { get; set; }
    }
}
