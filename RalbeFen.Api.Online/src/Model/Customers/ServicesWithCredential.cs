/*
 * Login credentials for one service: the CredentialServiceType enum, a designation number, a user
 * name and a secret string. Every member is optional on deserialization and none is excluded from
 * serialization, so the secret is written out with the rest whenever the object is serialized.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class ServicesWithCredential
    {
        /// <summary>
        /// Service type e.g NEOSTRADA
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "serviceType")]
        public CredentialServiceType ServiceType { get; set; }
        /// <summary>
        /// Designation number
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "designationNumber")]
        public string DesignationNumber { get; set; }
        /// <summary>
        /// Username
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "userName")]
        public string UserName { get; set; }
        /// <summary>
        /// Secret
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "secret")]
        public string Secret { get; set; }
    }
}
