/*
 * A price type and a single price read from JSON, with value equality defined over both.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ServicePrice
    {
        [JsonProperty("priceType")]
        public ServicePriceType? PriceType { get; set; }

        /// <summary>
        /// Amount in groszy.
        /// </summary>
        [JsonProperty(propertyName: "singlePrice")]
        public double SinglePrice { get; set; }

        /// <summary>
        /// True only for another ServicePrice with the same nullable PriceType, where two nulls
        /// match, and the same SinglePrice.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ServicePrice orig)
            {
                // double.Equals treats NaN as equal to NaN, which == does not.
                return PriceType == orig.PriceType
                    && SinglePrice.Equals(orig.SinglePrice);
            }

            return false;
        }
    }
}
