/*
 * Holds an identity token and the time it expires.
 */
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model
{
    public class IdentityTokenResponse
    {
        [JsonProperty("identity_token")]
        public string IdentityToken { get; set; }

        /// <summary>
        /// Not nullable, so a missing key leaves default(DateTime).
        /// </summary>
        [JsonProperty("expiration_date")]
        public DateTime ExpirationDate { get; set; } 
    }
}
