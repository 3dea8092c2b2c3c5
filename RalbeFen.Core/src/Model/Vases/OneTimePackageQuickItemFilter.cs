/*
 * JSON-mapped pair of a recharge type id and a value string.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Vases
{
    public class OneTimePackageQuickItemFilter
    {
        [JsonProperty("rechargeTypeId")]
        public string RechargeTypeId { get; set; }
        
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
