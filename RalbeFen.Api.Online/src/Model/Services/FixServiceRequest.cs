/*
 * Holds the request for an action on a fixed service: account, customer, service ids and the main
 * service ids, plus the new attribute values and the old ones, each sent as a list of
 * FixAttributeRequest. The JSON keys "attributeRequest" and "oldAttributeRequest" are singular,
 * while the property names are plural.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services
{
    public class FixServiceRequest
    {
        [JsonProperty("accountId")]
        public string AccountId { get; set; }

        [JsonProperty("attributeRequest")]
        public IList<FixAttributeRequest> AttributeRequests { get; set; }

        [JsonProperty("customerId")]
        public string CustomerId { get; set; }

        [JsonProperty("mainServiceId")]
        public string MainServiceId { get; set; }

        [JsonProperty("mainServiceInstanceId")]
        public string MainServiceInstanceId { get; set; }

        /// <summary>
        /// Lists the previous attribute values, kept separate from AttributeRequests so the two
        /// sets can be compared.
        /// </summary>
        [JsonProperty("oldAttributeRequest")]
        public IList<FixAttributeRequest> OldAttributeRequests { get; set; }

        [JsonProperty("serviceAction")]
        public ManageFixServiceAction ServiceAction { get; set; }

        [JsonProperty("serviceId")]
        public string ServiceId { get; set; }

        [JsonProperty("serviceInstanceId")]
        public string ServiceInstanceId { get; set; }
    }
}
