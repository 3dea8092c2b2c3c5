/*
 * Describes one one-time recharge option: a phone number, a recharge type id, a name, descriptions
 * and a recharge value.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class OneTimePackageRechargeItem
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        /// <summary>
        /// The id and value share names with the fields of OneTimePackageParameters. Both are kept
        /// as strings.
        /// </summary>
        [JsonProperty("rechargeTypeId")]
        public string RechargeTypeId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("shortDescription")]
        public string ShortDescription { get; set; }

        [JsonProperty("rechargeValue")]
        public string RechargeValue { get; set; }
    }
}
