/*
 * Holds one button of an offer, read from JSON by Newtonsoft.Json, with each property bound to the
 * key in its JsonProperty attribute. It implements both IOfferButton and IOfferItem, so one
 * instance can be used wherever either interface is expected.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferAnalyticsButton : IOfferButton, IOfferItem
    {
        [JsonProperty("analyticsEvent")]
        public string AnalyticsEvent { get; set; }
        [JsonProperty("successAlertTitle")]
        public string SuccessAlertTitle { get; set; }
        [JsonProperty("successAlertDescription")]
        public string SuccessAlertDescription { get; set; }
        [JsonProperty("text")]
        public string Text { get; set; }
        [JsonProperty("buttonType")]
        public OfferButtonType ButtonType { get; set; }

        /// <summary>
        /// This stays null rather than empty when the JSON has no "parameters" key.
        /// </summary>
        [JsonProperty("parameters")]
        public Dictionary<string, string> Parameters { get; set; }
        [JsonProperty("deeplinkValue")]
        public string DeeplinkValue { get; set; }
        /// <summary>
        /// OfferCartButton hides this property with `new`, so code that holds an
        /// OfferAnalyticsButton reference reads this one, not the Cart default.
        /// </summary>
        [JsonProperty("offerPathType")]
        public OfferPathType OfferPathType { get; set; }
        
        [JsonProperty("isOneTimeOffer")]
        public bool IsOneTimeOffer { get; set; }
    }
}
