/*
 * Holds the authorization details returned for a customer: customer, product, scope, login and
 * session identifiers, an additional SMS authorization status, and any attributes the customer
 * still has to supply, each listed as a MissedAttribute. Newtonsoft.Json binds every property by
 * the JSON name in its attribute.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model
{
    public class AuthInfo
    {
        /// <summary>
        /// The JSON name of the CustomerLogin property, which is a likely value for
        /// MissedAttribute.AttributeName.
        /// </summary>
        public const string CUSTOMER_LOGIN_ATTRIBUTE_NAME = "customerLogin";

        [JsonProperty("customerId")]
        public string CustomerId { get; set; }

        [JsonProperty("productId")]
        public string ProductId { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }

        [JsonProperty("customerLogin")]
        public string CustomerLogin { get; set; }

        /// <summary>
        /// The JSON key "additionalAuthorizationStatus" fills a property that has a different name.
        /// </summary>
        [JsonProperty("additionalAuthorizationStatus")]
        public SMSAuthorizationStatus SMSAuthorizationStatus { get; set; }

        /// <summary>
        /// Session ID. please use its only for customerInfo api method for refreshing session
        /// </summary>
        [JsonProperty("sessionId")]
        public string SessionId { get; set; }

        /// <summary>
        /// Stays null when the response has no "missedAttributes" key.
        /// </summary>
        [JsonProperty("missedAttributes")]
        public List<MissedAttribute> MissedAttributes { get; set; }
    }
}
