/*
 * Holds a balance as remaining and initial amounts in a named unit, with a validity period.
 * BucketBalance extends it.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Usage
{
    public class Balance
    {
        [JsonProperty("unit")]
        public string Unit { get; set; }

        /// <summary>
        /// Whole numbers only. Their meaning depends on Unit.
        /// </summary>
        [JsonProperty("remainingValue")]
        public long RemainingValue { get; set; }

        [JsonProperty("initialValue")]
        public long InitialValue { get; set; }

        [JsonProperty("validFor")]
        public ValidDates ValidFor { get; set; }
    }
}
