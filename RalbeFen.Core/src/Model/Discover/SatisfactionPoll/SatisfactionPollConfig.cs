/*
 * Maps a satisfaction poll's JSON settings onto properties through Newtonsoft JsonProperty names.
 * SatisfactionPoll reads three of them: NbaFilledOfferSlugName as its NbaSlug, Type as its
 * BusinessOfferType, and UserLoginType. The rest carry display text, tab placement, category and
 * analytics data.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using Newtonsoft.Json;
using OfferRichText = RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;

namespace RalbeFen.Core.Model.Discover.SatisfactionPoll
{
    public class SatisfactionPollConfig : BaseOfferConfig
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
        /// Unlike the plain-string HeaderText, the title is an OfferRichText.OfferRichTextConfig.
        /// </summary>
        [JsonProperty("title")]
        public OfferRichText.OfferRichTextConfig Title { get; set; }
        
        [JsonProperty("headerText")]
        public string HeaderText { get; set; }
        
        /// <summary>
        /// Event name, which will be sent to GoogleAnalytics
        /// </summary>
        [JsonProperty("analyticsEvent")]
        public string AnalyticsEvent { get; set; }
        
        /// <summary>
        /// Additional values with custom key, which should be sent along with event
        /// </summary>
        [JsonProperty("analyticsValues")]
        public Dictionary<SatisfactionPollIconType, string> AnalyticsValues { get; set; }
    }
}
