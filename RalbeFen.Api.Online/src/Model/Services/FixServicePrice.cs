using RalbeFen.Api.Online.Converters;
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Services
{
    /// <summary>
    /// Holds one price of a fixed service: a nullable price type and a gross amount.
    /// </summary>
    public class FixServicePrice
    {
        [JsonProperty("type")]
        public FixServicePriceType? Type { get; set; }

        /// <summary>
        /// A double, so the amount is not an exact decimal.
        /// </summary>
        [JsonProperty("grossAmount")]
        public double GrossAmount { get; set; }
    }
}
