/*
 * JSON model of billing data in the shop header: a billing account type, the mobile account and
 * customer ids, and service numbers.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Shop.Headers
{
    public class BillingInfo
    {
        /// <summary>
        /// Nullable, so a missing or null JSON value stays null instead of taking the enum's
        /// default.
        /// </summary>
        [JsonProperty("billingAccountType")]
        public BillingType? BillingAccountType { get; set; }

        [JsonProperty("mobileAccountId")]
        public string MobileAccountId { get; set; }

        [JsonProperty("mobileCustomerId")]
        public string MobileCustomerId { get; set; }
        
        [JsonProperty("serviceNumbers")]
        public List<string> ServiceNumbers { get; set; }
    }
}
