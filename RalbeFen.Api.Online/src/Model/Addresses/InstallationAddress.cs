using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Addresses
{
    /// <summary>
    /// Extends Address with installation-specific fields, which are also bound by their
    /// JsonProperty names. Id is a string, so numeric and non-numeric identifiers both fit. Every
    /// field here is a nullable string, so a missing JSON value leaves it null.
    /// </summary>
    public class InstallationAddress : Address
    {

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the state or province.
        /// </summary>
        /// <value>
        /// The state or province.
        /// </value>
        [JsonProperty("stateOrProvince")]
        public string StateOrProvince { get; set; }
        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        [JsonProperty("city")]
        public string City { get; set; }
        /// <summary>
        /// Gets or sets the street.
        /// </summary>
        /// <value>
        /// The street.
        /// </value>
        [JsonProperty("street")]
        public string Street { get; set; } 
        /// <summary>
        /// Gets or sets the estate number.
        /// </summary>
        /// <value>
        /// The estate number.
        /// </value>
        [JsonProperty("estateNumber")]
        public string EstateNumber { get; set; }
        /// <summary>
        /// Gets or sets the apartment number.
        /// </summary>
        /// <value>
        /// The apartment number.
        /// </value>
        [JsonProperty("apartmentNumber")]
        public string ApartmentNumber { get; set; }


    }
}
