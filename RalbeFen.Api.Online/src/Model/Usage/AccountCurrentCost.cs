/*
 * Holds an account's current costs: commitments for contracts, instalments and recharges, exceeded
 * gross amounts, discounts, a current total and the end date of the billing period.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Usage
{
    public class AccountCurrentCost
    {
        /// <summary>
        /// The monetary fields are doubles, except RechargesCommitment, which is a long and
        /// therefore holds only whole numbers.
        /// </summary>
        [JsonProperty("contractsCommitment")]
        public double ContractsCommitment { get; set; }

        [JsonProperty("totalExceededGrossCommitment")]
        public double TotalExceededGrossCommitment { get; set; }

        [JsonProperty("totalDiscounts")]
        public double TotalDiscounts { get; set; }

        [JsonProperty("instalmentsCommitment")]
        public double InstalmentsCommitment { get; set; }

        [JsonProperty("totalCurrentCommitment")]
        public double TotalCurrentCommitment { get; set; }

        /// <summary>
        /// Not nullable, so a missing key leaves default(DateTime).
        /// </summary>
        [JsonProperty("billingEndDate")]
        public DateTime BillingEndDate { get; set; }

        [JsonProperty("rechargesCommitment")]
        public long RechargesCommitment { get; set; }
    }
}
