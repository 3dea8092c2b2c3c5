/*
 * Category of an OttProductSpecification, given by string id, name and description.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class ProductSpecificationCategory
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
