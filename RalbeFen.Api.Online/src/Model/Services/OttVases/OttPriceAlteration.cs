/*
 * One price alteration: a Price, an OttPriceAlterationType, an OttPriceAlterationPeriod holding
 * integer period bounds, and an untyped price condition.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json.Serialization;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class OttPriceAlteration
    {
        [JsonProperty("price")]
        public Price Price { get; set; }

        [JsonProperty(propertyName: "type")]
        public OttPriceAlterationType Type { get; set; }

        [JsonProperty("recurringChargePeriod")]
        public OttPriceAlterationPeriod RecurringChargePeriod { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft.Json stores whatever arrives here as a JToken or a
        /// primitive rather than as a fixed shape.
        /// </summary>
        [JsonProperty(propertyName: "priceCondition")]
        public object PriceCondition { get; set; }
    }
}
