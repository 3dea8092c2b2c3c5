using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Addresses
{
    /// <summary>
    /// Id is a non-nullable int. A JSON null there fails deserialization, and a missing "id" leaves
    /// it at 0, which cannot be told apart from a real 0.
    /// </summary>
    public class PreferredMethodOfContact
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [JsonProperty("description")]
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the description identifier.
        /// </summary>
        /// <value>
        /// The description identifier.
        /// </value>
        [JsonProperty("descriptionId")]
        public string DescriptionId { get; set; }
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [JsonProperty("id")]
        public int Id { get; set; }

    }

}
