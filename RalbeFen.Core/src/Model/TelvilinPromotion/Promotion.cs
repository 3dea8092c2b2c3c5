/*
 * Maps one promotion from JSON by explicit key names. Keys typed object keep whatever arrives.
 * Primitive values become plain CLR values, and objects or arrays become JObject or JArray, so
 * readers must check the runtime type before using them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.TelvilinPromotion
{
    public class Promotion
    {
        [JsonProperty("uuid")]
        public Guid Uuid { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("type")]
        public PromotionType Type { get; set; }

        /// <summary>
        /// The int fields are non-nullable. A JSON null here makes deserialization throw, while a
        /// missing key leaves the value at 0.
        /// </summary>
        [JsonProperty("redeemLimitPerClient")]
        public int RedeemLimitPerClient { get; set; }
        
        /// <summary>
        /// Typed object, so a number may arrive as a long and a missing key leaves null.
        /// </summary>
        [JsonProperty("redeemQuantityPerActivation")]
        public object RedeemQuantityPerActivation { get; set; }

        [JsonProperty("currentRedeemedQuantity")]
        public int CurrentRedeemedQuantity { get; set; }

        [JsonProperty("currentRedeemLimit")]
        public object CurrentRedeemLimit { get; set; }
        
        [JsonProperty("activationCounter")]
        public int ActivationCounter { get; set; }

        [JsonProperty("possibleRedeems")]
        public int PossibleRedeems { get; set; }

        [JsonProperty("discountType")]
        public string DiscountType { get; set; }

        [JsonProperty("discountValue")]
        public int DiscountValue { get; set; }

        [JsonProperty("requireRedeemedPoints")]
        public int RequireRedeemedPoints { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("headline")]
        public string Headline { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Null when the "images" key is absent, not an empty array.
        /// </summary>
        [JsonProperty("images")]
        public PromotionImage[] Images { get; set; }

        /// <summary>
        /// With default Newtonsoft settings, a date-like string in these object fields comes
        /// through as a DateTime, and any other string stays a string.
        /// </summary>
        [JsonProperty("startAt")]
        public object StartAt { get; set; }

        [JsonProperty("expireAt")]
        public object ExpireAt { get; set; }

        [JsonProperty("displayFrom")]
        public object DisplayFrom { get; set; }

        [JsonProperty("displayTo")]
        public object DisplayTo { get; set; }

        [JsonProperty("lastingTime")]
        public int LastingTime { get; set; }

        [JsonProperty("lastingAt")]
        public object LastingAt { get; set; }

        /// <summary>
        /// Elements are untyped, for the same reason as the object fields above.
        /// </summary>
        [JsonProperty("catalogIndexItems")]
        public object[] CatalogIndexItems { get; set; }

        [JsonProperty("price")]
        public int Price { get; set; }

        [JsonProperty("priority")]
        public int Priority { get; set; }

        [JsonProperty("tags")]
        public object Tags { get; set; }

        [JsonProperty("params")]
        public string Params { get; set; }
    }
}
