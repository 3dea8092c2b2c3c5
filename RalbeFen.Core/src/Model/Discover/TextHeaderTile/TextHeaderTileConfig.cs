/*
 * Maps a text header tile's JSON settings onto properties through JsonProperty names.
 * TextHeaderTile reads Type, UserLoginType and NbaFilledOfferSlugName from it, while Title holds
 * rich text and the rest set category and tab placement.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using Newtonsoft.Json;
using OfferRichText = RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;

namespace RalbeFen.Core.Model.Discover.TextHeaderTile
{
    public class TextHeaderTileConfig : BaseOfferConfig
    {
        [JsonProperty("title")]
        public OfferRichText.OfferRichTextConfig Title { get; set; }
        
        [JsonProperty("type")]
        public BusinessOfferType Type { get; set; }

        [JsonProperty("userLoginType")]
        public OfferUserLoginType UserLoginType { get; set; }
        
        [JsonProperty("nbaFilledOfferSlugName")]
        public string NbaFilledOfferSlugName { get; set; }

        /// <summary>
        /// Tab numbers are kept as ints, and the list stays null when the key is absent.
        /// </summary>
        [JsonProperty("tabsWithThisOffer")]
        public IList<int> TabsWithThisOffer { get; set; }

        [JsonProperty("category")]
        public OfferCategory Category { get; set; }
    }
}
