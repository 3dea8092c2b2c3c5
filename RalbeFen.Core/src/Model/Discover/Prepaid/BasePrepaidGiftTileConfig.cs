/*
 * An abstract, JSON-bound config shared by the recharge and VAS gift tiles. BasePrepaidGiftTile
 * reads Type, NbaFilledOfferSlugName and UserLoginType from it; the other fields hold tile content
 * and placement.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Prepaid
{
    public abstract class BasePrepaidGiftTileConfig : BaseOfferConfig
    {
        [JsonProperty("title")]
        public OfferRichTextConfig Title { get; set; }
        
        /// <summary>
        /// The description comes in three rich-text parts (beginning, large and end), and each part
        /// is null when its key is missing.
        /// </summary>
        [JsonProperty("descriptionBeginning")]
        public OfferRichTextConfig DescriptionBeginning { get; set; }
        
        [JsonProperty("descriptionLarge")]
        public OfferRichTextConfig DescriptionLarge { get; set; }
        
        [JsonProperty("descriptionEnd")]
        public OfferRichTextConfig DescriptionEnd { get; set; }

        [JsonProperty("type")]
        public BusinessOfferType Type { get; set; }

        [JsonProperty("nbaFilledOfferSlugName")]
        public string NbaFilledOfferSlugName { get; set; }

        /// <summary>
        /// Integer tab ids. The list is null, not empty, when the JSON omits it.
        /// </summary>
        [JsonProperty("tabsWithThisOffer")]
        public IList<int> TabsWithThisOffer { get; set; }
        
        [JsonProperty("category")]
        public OfferCategory Category { get; set; }

        /// <summary>
        /// A plain deeplink string, stored exactly as the JSON gives it.
        /// </summary>
        [JsonProperty("deeplink")]
        public string Deeplink { get; set; }

        [JsonProperty("userLoginType")]
        public OfferUserLoginType UserLoginType { get; set; }
    }
}
