using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Customers
{

    /// <summary>
    /// One SMS authorization for a phone number. Every field is optional and comes back null when
    /// it is absent.
    /// </summary>
    public class NumberSMSAuthorization
    {
        /// <summary>
        ///     Authorization id
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public String Id { get; set; }

        /// <summary>
        ///     CAAP authorization id
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "caapId")]
        public String CaapId { get; set; }

        /// <summary>
        ///     Creation date e.g. 2019-11-08T15:27:50Z
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "creationDate")]
        public String CreationDate { get; set; }

        /// <summary>
        ///     validFor
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "validFor")]
        public ValidDates ValidFor { get; set; }

        /// <summary>
        ///     Authorization status
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "status")]
        public String Status { get; set; }

        /// <summary>
        ///     Phone number
        /// </summary>
        [JsonProperty(Required = Required.Default, PropertyName = "phoneNumber")]
        public String PhoneNumber { get; set; }
    }
}
