using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Addresses
{
    /// <summary>
    /// Serialized with Newtonsoft.Json. Each property's JSON name is fixed by its JsonProperty
    /// attribute, so renaming a C# property does not change the wire format. MainAddress and
    /// PreferredCorrespondenceAddress share the Address type, so both are read the same way. Any
    /// property absent from the JSON stays null after deserialization.
    /// </summary>
    public class CustomerContact
    {
        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>
        /// The first name.
        /// </value>
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>
        /// The last name.
        /// </value>
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        [JsonProperty("companyName")]
        public string CompanyName { get; set; } 
        /// <summary>
        /// Gets or sets the contact data.
        /// </summary>
        /// <value>
        /// The contact data.
        /// </value>
        [JsonProperty("contactData")]
        public Contact ContactData { get; set; }
        /// <summary>
        /// Gets or sets the main address.
        /// </summary>
        /// <value>
        /// The main address.
        /// </value>
        [JsonProperty("mainAddress")]
        public Address MainAddress { get; set; }
        /// <summary>
        /// Gets or sets the preferred correspondence address.
        /// </summary>
        /// <value>
        /// The preferred correspondence address.
        /// </value>
        [JsonProperty("preferredCorrespondenceAddress")]
        public Address PreferredCorrespondenceAddress { get; set; }
        /// <summary>
        /// Gets or sets the method of contact.
        /// </summary>
        /// <value>
        /// The method of contact.
        /// </value>
        [JsonProperty("preferredMethodOfContact")]
        public PreferredMethodOfContact  PreferredMethodOfContact { get; set; }
    
    }
}
