/*
 * Holds an optional postal address, email and telephone together; nothing here requires exactly
 * one of them to be set.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Model.Addresses;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class ContactMedium
    {
        [JsonProperty("postalAddress")]
        public Address Address { get; set; }

        [JsonProperty("email")]
        public EmailContact Email { get; set; }

        [JsonProperty("telephone")]
        public TelephoneContact Telephone { get; set; }

        /// <summary>
        /// False when the key is absent.
        /// </summary>
        [JsonProperty("preferred")]
        public bool IsPreferred { get; set; }
    }
}
