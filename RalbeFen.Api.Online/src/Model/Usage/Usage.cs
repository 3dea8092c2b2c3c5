/*
 * Holds one usage record: its date, net and gross amounts, destination number, usage type, volume
 * and unit.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Usage
{
    public class Usage
    {
        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("grossAmount")]
        public decimal GrossAmount { get; set; }

        /// <summary>
        /// The JSON key "destination" fills DestinationNumber.
        /// </summary>
        [JsonProperty("destination")]
        public string DestinationNumber { get; set; }

        [JsonProperty("type")]
        public UsageType UsageType { get; set; }

        /// <summary>
        /// An int, unlike the decimal volume sums in Statistic.
        /// </summary>
        [JsonProperty("volume")]
        public int Volume { get; set; }

        [JsonProperty("unit")]
        public string Unit { get; set; }
    }
}
