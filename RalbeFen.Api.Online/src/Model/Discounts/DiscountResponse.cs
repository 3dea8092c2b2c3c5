/*
 * Wraps the single Discount found under the JSON key outputs.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Discounts
{
    public class DiscountResponse
    {
        [JsonProperty("outputs")]
        public Discount DiscountOutput { get; set; }
    }
}
