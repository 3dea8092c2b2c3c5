/*
 * A specification shared by order products and root offerings, with id, name, description,
 * OttCharacteristic entries and a category.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttProductSpecification
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        /// <summary>
        /// Uses OttCharacteristic, so each entry also carries a description and a value list beyond
        /// Characteristic's own fields.
        /// </summary>
        [JsonProperty("characteristics")]
        public IList<OttCharacteristic> Characteristics { get; set; }
        [JsonProperty("category")]
        public ProductSpecificationCategory Category { get; set; }
    }
}
