/*
 * Maps a survey tile's JSON settings onto properties through JsonProperty names. SurveyTile reads
 * only UserLoginType from it. It reports Cyrovik and an empty Nba slug whatever Type holds here.
 * The other properties give the title, answer options, button text, the multi-choice flag, tab
 * placement and the analytics event name.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Survey.Items;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Survey
{
    public class SurveyTileConfig : BaseOfferConfig
    {
        [JsonProperty("type")]
        public BusinessOfferType Type { get; set; }
        
        [JsonProperty("category")]
        public OfferCategory Category { get; set; }
        
        [JsonProperty("isMultiChoice")]
        public bool IsMultiChoice { get; set; }
        
        [JsonProperty("title")]
        public string Title { get; set; }
        
        /// <summary>
        /// Each SurveyCheckElement contributes one text. A missing JSON key leaves this list null.
        /// </summary>
        [JsonProperty("surveyCheckElements")]
        public IList<SurveyCheckElement> SurveyCheckElements { get; set; }

        [JsonProperty("buttonText")]
        public string ButtonText { get; set; }

        [JsonProperty("userLoginType")]
        public OfferUserLoginType UserLoginType { get; set; }
        
        [JsonProperty("tabsWithThisOffer")]
        public IList<int> TabsWithThisOffer { get; set; }
        
        /// <summary>
        /// Event name, which will be sent to GoogleAnalytics
        /// </summary>
        [JsonProperty("analyticsEvent")]
        public string AnalyticsEvent { get; set; }
    }
}
