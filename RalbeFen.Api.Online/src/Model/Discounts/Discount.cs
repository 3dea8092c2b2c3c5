/*
 * Maps discount data for one customer: an entitled count, the nearest billing cycle bounds, the
 * first login date and a list of service numbers.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Discounts
{
    public class Discount
    {
        [JsonProperty("cimid")]
        public string CustomerId { get; set; }

        [JsonProperty("entitled")]
        public int EntitledCount { get; set; }

        /// <summary>
        /// Non-nullable: a missing key leaves DateTime.MinValue, and an explicit null makes
        /// Json.NET throw; the same holds for the next two dates.
        /// </summary>
        [JsonProperty("billing_cycle_nearest_start")]
        public DateTime BillingCycleNearestStart { get; set; }

        [JsonProperty("billing_cycle_nearest_end")]
        public DateTime BillingCycleNearestEnd { get; set; }

        [JsonProperty("first_login_date")]
        public DateTime FirstLoginDateTime { get; set; }

        /// <summary>
        /// The service_number key holds a list of strings here.
        /// </summary>
        [JsonProperty("service_number")]
        public IList<string> Services { get; set; }

        [JsonProperty("status")]
        public DiscountStatus Status { get; set; }
    }
}
