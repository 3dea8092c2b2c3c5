/*
 * Maps a shortcuts offer's JSON settings onto properties through JsonProperty names.
 * ShortcutsOffer reads Type, UserLoginType and NbaFilledOfferSlugName from it. The other
 * properties set the photo, category, title shade and tab placement, and describe the shortcut
 * entries.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using Newtonsoft.Json;


namespace RalbeFen.Core.Model.Discover.ShortcutsOffers
{
    public class ShortcutsOfferConfig : BaseOfferConfig
    {
        [JsonProperty("nbaFilledOfferSlugName")]
        public string NbaFilledOfferSlugName { get; set; }
        
        [JsonProperty("photo")]
        public OfferPhoto Photo { get; set; }
        
        [JsonProperty("category")]
        public OfferCategory Category { get; set; }
        
        [JsonProperty("isTitleDark")]
        public bool IsTitleDark { get; set; }
        
        [JsonProperty("type")]
        public BusinessOfferType Type { get; set; }

        [JsonProperty("userLoginType")]
        public OfferUserLoginType UserLoginType { get; set; }
        
        /// <summary>
        /// A single ShortcutNavigationItem, separate from the Shortcuts list below. Both use the
        /// same item type.
        /// </summary>
        [JsonProperty("shortcutTemplate")]
        public ShortcutNavigationItem ShortcutTemplate { get; set; }
        
        [JsonProperty("shortcutsNbaDocumentListName")]
        public string ShortcutsNbaDocumentListName { get; set; }
        
        /// <summary>
        /// The list of ShortcutNavigationItem entries. It stays null when the JSON has no
        /// "shortcuts" key.
        /// </summary>
        [JsonProperty("shortcuts")]
        public IList<ShortcutNavigationItem> Shortcuts { get; set; }
        
        [JsonProperty("tabsWithThisOffer")]
        public IList<int> TabsWithThisOffer { get; set; }
    }
}
