/*
 * Holds the activation and expiration dates and the parameter list of an account service.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services
{
    public class AccountService
    {
        /// <summary>
        /// Not nullable and read with the converter. ExpirationDate is nullable and uses default
        /// parsing.
        /// </summary>
        [JsonProperty("activationDate")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime ActivationDate { get; set; }

        [JsonProperty("expirationDate")]
        public DateTime? ExpirationDate { get; set; }

        [JsonProperty("parameters")]
        public IList<ServiceParameter> Parameters { get; set; }
    }
}
