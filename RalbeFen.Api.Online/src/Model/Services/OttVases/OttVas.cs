/*
 * One product entry read from JSON: id, name, description and status, a list of characteristics,
 * an offering object and a list of ProductPrice entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class OttVas
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("status")]
        public OttVasStatus Status { get; set; }

        /// <summary>
        /// Collection of product characteristics.
        /// </summary>
        [JsonProperty(propertyName: "productCharacteristics")]
        public IList<Characteristic> ProductCharacteristics { get; set; }

        /// <summary>
        /// The JSON productOffering object is read into ProductSpecification rather than
        /// ProductOffering, so only its id, name, description, characteristics and category are
        /// kept and its other fields are skipped.
        /// </summary>
        [JsonProperty("productOffering")]
        public ProductSpecification ProductOffering { get; set; }

        /// <summary>
        /// Collection of product prices.
        /// </summary>
        [JsonProperty(propertyName: "productPrices")]
        public IList<ProductPrice> ProductPrices { get; set; }
    }
}
