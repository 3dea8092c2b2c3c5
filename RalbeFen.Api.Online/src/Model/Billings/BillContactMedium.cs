/*
 * Contact data used for billing: an identifier, a name, an e-mail string and a postal Address from
 * the Addresses model. The e-mail format is not checked, and any member may stay null.
 */
using RalbeFen.Api.Online.Model.Addresses;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class BillContactMedium
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "email")]
        public string Email { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "postalAddress")]
        public Address PostalAddress { get; set; }
    }
}
