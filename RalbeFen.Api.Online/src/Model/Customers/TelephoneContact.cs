/*
 * Phone contact whose Type reuses the AddressType enum and whose number is kept as a free string.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class TelephoneContact
    {
        [JsonProperty(Required = Required.Default, PropertyName = "type")]
        public AddressType Type { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "number")]
        public string Number { get; set; }
    }
}
