/*
 * Top-level shop header that groups customer info and billing info read from JSON.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Shop.Headers
{
    public class ShopHeader
    {
        [JsonProperty("customerInfo")]
        public CustomerInfo CustomerInfo { get; set; }

        [JsonProperty("billingInfo")]
        public BillingInfo BillingInfo { get; set; }
    }
}
