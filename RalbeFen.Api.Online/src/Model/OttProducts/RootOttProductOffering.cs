/*
 * A top-level offering listed in OttProduct.ProductOfferings, with id, name, description, href,
 * prices, its specification, allowed actions and related offerings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Model.Services.OttVases;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class RootOttProductOffering
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("href")]
        public string Href { get; set; }
        [JsonProperty("productOfferingPrices")]
        public List<ProductPrice> ProductOfferingPrices { get; set; }
        [JsonProperty("productSpecification")]
        public OttProductSpecification ProductSpecification { get; set; }
        /// <summary>
        /// Holds AllowedProductAction entries; the list is null, not empty, when the key is
        /// missing.
        /// </summary>
        [JsonProperty("allowedProductActions")]
        public List<AllowedProductAction> AllowedProductActions { get; set; }
        /// <summary>
        /// Uses RelatedProductOffering, unlike OttProductOffering, which lists
        /// OttOrderRelatedProductOffering entries.
        /// </summary>
        [JsonProperty("relatedProductOfferings")]
        public List<RelatedProductOffering> RelatedProductOfferings { get; set; }
    }
}
