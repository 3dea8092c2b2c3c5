/*
 * Two flags that say whether a phone number and an email are required. Each one is false when its
 * JSON key is absent.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferRequiredContactDetails : IOfferItem
    {
        [JsonProperty("isPhoneRequired")]
        public bool IsPhoneRequired { get; set; }

        [JsonProperty("isEmailRequired")]
        public bool IsEmailRequired { get; set; }
    }
}
