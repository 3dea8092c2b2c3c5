/*
 * An offering read from JSON: id, name, description and href, a list of ProductPrice entries, a
 * nested ProductSpecification, and the allowed actions, each of which names an action type and its
 * channels.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ProductOffering
    {
        [JsonProperty(propertyName: "id")]
        public string Id { get; set; }

        [JsonProperty(propertyName: "name")]
        public string Name { get; set; }

        [JsonProperty(propertyName: "description")]
        public string Description { get; set; }

        [JsonProperty("href")]
        public string Href { get; set; }

        /// <summary>
        /// The JSON productOfferingPrices uses ProductPrice, the same type that OttVas uses for
        /// productPrices.
        /// </summary>
        [JsonProperty("productOfferingPrices")]
        public List<ProductPrice> ProductOfferingPrices { get; set; }

        [JsonProperty(propertyName: "productSpecification")]
        public ProductSpecification ProductSpecification { get; set; }

        [JsonProperty("allowedProductActions")]
        public List<AllowedProductAction> AllowedProductActions { get; set; }
    }
}
