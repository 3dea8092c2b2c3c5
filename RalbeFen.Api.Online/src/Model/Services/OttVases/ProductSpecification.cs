/*
 * Specification read from JSON: id, name, description, a list of OttCharacteristic and a
 * ProductSpecificationCategory. OttVas and ProductOffering each hold one of these.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Model.OttProducts;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ProductSpecification
    {
        [JsonProperty(propertyName: "id")]
        public string Id { get; set; }

        [JsonProperty(propertyName: "name")]
        public string Name { get; set; }

        [JsonProperty(propertyName: "description")]
        public string Description { get; set; }

        /// <summary>
        /// The property is declared as IList, so Newtonsoft.Json fills it with a List instance when
        /// it reads the JSON array.
        /// </summary>
        [JsonProperty(propertyName: "characteristics")]
        public IList<OttCharacteristic> Characteristics { get; set; }

        [JsonProperty(propertyName: "category")]
        public ProductSpecificationCategory Category { get; set; }
    }
}
