/*
 * The amounts are decimals, so they avoid binary floating-point rounding. The tax rate stays a
 * string and is never parsed here.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class Price
    {
        [JsonProperty("dutyFreeAmount")]
        public decimal DutyFreeAmount { get; set; }

        [JsonProperty("taxIncludedAmount")]
        public decimal TaxIncludedAmount { get; set; }

        [JsonProperty("taxRate")]
        public string TaxRate { get; set; }
    }
}
