/*
 * Balance snapshot for one billing account: its id and type as plain strings, the remaining
 * Amount, and a characteristics object whose IsLocked flag defaults to false when absent.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class BillingAccountBalance
    {
        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountId")]
        public string BillingAccountId { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "billingAccountType")]
        public string BillingAccountType { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "remainingAmount")]
        public Amount RemainingAmount { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "characteristics")]
        public BillingAccountCharacteristics Characteristics { get; set; }

    }
}
