/*
 * JSON model of a customer id and the engaged party linked to it.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Shop.Headers
{
    public class CustomerInfo
    {
        [JsonProperty("customerId")]
        public string CustomerId { get; set; }

        [JsonProperty("engagedParty")]
        public EngagedParty EngagedParty { get; set; }
    }
}
