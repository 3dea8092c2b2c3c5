/*
 * Holds one fixed service: ids, name, description, dates, attributes, status, prices and
 * permissions, bound with Newtonsoft.Json. Several JSON keys differ from the property names:
 * "endDate" fills ExpirationDate and "upcPermissions" fills Permission. Service uses
 * "upcPermission" for its own permission, so the two types are not interchangeable.
 * MainServiceInstanceId is marked JsonIgnore, so it is never read from or written to JSON and must
 * be set by code.
 */
using RalbeFen.Api.Online.Converters;
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services
{
    public class FixService
    {
        [JsonProperty("serviceId")]
        public string ServiceId { get; set; }

        [JsonProperty("serviceInstanceId")]
        public string ServiceInstanceId { get; set; }


        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }


        [JsonProperty("activationDate")]
        public DateTime? ActivationDate { get; set; }

        [JsonProperty("endDate")]
        public DateTime? ExpirationDate { get; set; }


        /// <summary>
        /// Each entry is a FixAttribute, which carries its own current value and new value.
        /// </summary>
        [JsonProperty("attributes")]
        public IList<FixAttribute> Attributes { get; set; }


        [JsonProperty("status")]
        public FixServiceStatus Status { get; set; }


        [JsonProperty("prices")]
        public IList<FixServicePrice> Prices { get; set; }


        [JsonProperty("upcPermissions")]
        public UPCPermission Permission { get; set; }


        /// <summary>
        /// Not from service
        /// </summary>
        [JsonIgnore]
        public string MainServiceInstanceId { get; set; }
    }
}
