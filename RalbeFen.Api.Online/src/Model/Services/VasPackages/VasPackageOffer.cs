using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    /// <summary>
    /// Terms of an offer; all values arrive as strings.
    /// </summary>
    public class VasPackageOffer
    {
        /// <summary>
        /// Id of promotion (if available) to be applied for this online VAS service.
        /// </summary>
        [JsonProperty(propertyName: "offerId")]
        public string OfferId { get; set; }

        /// <summary>
        /// A string, so it must be parsed before being used as a number.
        /// </summary>
        [JsonProperty(propertyName: "loyaltyLength")]
        public string LoyaltyLength { get; set; }

        [JsonProperty(propertyName: "tmCode")]
        public string TmCode { get; set; }

        [JsonProperty(propertyName: "declaredPayment")]
        public string DeclaredPayment { get; set; }
    }
}
