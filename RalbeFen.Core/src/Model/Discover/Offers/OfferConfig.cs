/*
 * Full configuration for an Offer, extending BaseOfferConfig. Offer reads Type, UserLoginType and
 * NbaFilledOfferSlugName through its overrides. The rest describes content: tags, photo, category,
 * top bar, additional info, item lists, an action, VAS settings and tab ids. No property has a
 * JsonProperty attribute, so binding goes by the property name.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.AdditionalInfo;

namespace RalbeFen.Core.Model.Discover.Offers
{
    public class OfferConfig : BaseOfferConfig
    {
        public string NbaFilledOfferSlugName { get; set; }

        public string RecommendationSlugNameV2 { get; set; }

        public string AiFilledOfferSlugNameV2 { get; set; }

        public RecommendationConfig RecommendationConfig { get; set; }

        public OfferTags MainTags { get; set; }
        public OfferPhoto Photo { get; set; }
        public OfferCategory Category { get; set; }
        public OfferTopBar TopBar { get; set; }
        public OfferAdditionalInfo AdditionalInfo { get; set; }
        /// <summary>
        /// The main and bottom lists are both typed by IOfferItem, so either one can hold any item
        /// class in the Config namespace that implements it.
        /// </summary>
        public List<IOfferItem> Items { get; set; }
        
        [System.Obsolete("Obsolete in v4")]
        public List<OfferButton> Buttons { get; set; }

        public List<IOfferItem> BottomItems { get; set; }
        public BusinessOfferType Type { get; set; }
        
        /// <summary>
        /// A single action for the whole offer, separate from the actions inside the items.
        /// </summary>
        public OfferActionItem OfferAction { get; set; }

        public OfferUserLoginType UserLoginType { get; set; }

        public VasOfferConfig VasOfferConfig { get; set; }
        
        public IList<int> TabsWithThisOffer { get; set; }
    }
}
