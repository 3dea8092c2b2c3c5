/*
 * Carries a service's login data: service id, username, phone number and password, all plain
 * strings bound to camelCase keys. Nothing here masks or validates them, so serializing an
 * instance writes the password out like any other field.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class NeostradaPassword
    {
        /// <summary>
        ///     Service id
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "serviceId")]
        public string ServiceId { get; set; }

        /// <summary>
        ///     Username
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "username")]
        public string UserName { get; set; }

        /// <summary>
        ///     PhoneNumber
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "phoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        ///    Password
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "password")]
        public string Password { get; set; }

    }
}
