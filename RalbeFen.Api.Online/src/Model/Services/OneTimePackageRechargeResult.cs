/*
 * Holds the order returned by a one-time recharge: an id, an order date, a realization date and a
 * business status.
 */
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Services
{
    public class OneTimePackageRechargeResult
    {

        [JsonProperty("orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so a missing key leaves default(DateTime).
        /// </summary>
        [JsonProperty("orderDate")]
        public DateTime OrderDate { get; set; }

        [JsonProperty("orderRealizationDate")]
        public DateTime OrderRealizationDate { get; set; }

        [JsonProperty("businessStatus")]
        public string BusinessStatus { get; set; }
    }
}
