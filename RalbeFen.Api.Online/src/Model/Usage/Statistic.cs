/*
 * Holds totals for one usage type: a count, a gross amount sum, raw and rounded volumes, and a
 * unit.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Usage
{
    public class Statistic
    {
        [JsonProperty("count")]
        public int Count { get; set; }

        [JsonProperty("sumGrossAmount")]
        public decimal SumGrossAmount { get; set; }

        [JsonProperty("sumVolume")]
        public decimal SumVolume { get; set; }

        /// <summary>
        /// SumVolume is the raw total and SumRoundedVolume the rounded one. Both are decimals.
        /// </summary>
        [JsonProperty("sumRoundedVolume")]
        public decimal SumRoundedVolume { get; set; }

        [JsonProperty("type")]
        public UsageType StatisticType { get; set; }

        [JsonProperty("unit")]
        public string Unit { get; set; }
    }
}
