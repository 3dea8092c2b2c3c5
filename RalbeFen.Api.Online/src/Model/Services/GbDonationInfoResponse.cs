/*
 * Holds donated gigabyte totals overall, for the contract and for the previous billing cycle, as
 * decimals.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class GbDonationInfoResponse
    {
        [JsonProperty("overallGB")]
        public decimal DonatedOverallGb { get; set; }

        [JsonProperty("contractTotalGB")]
        public decimal ContractDonatedTotalGb { get; set; }

        [JsonProperty("contractPreviousBillingCycleGB")]
        public decimal ContractDonatedBillingCycleGb { get; set; }
    }
}
