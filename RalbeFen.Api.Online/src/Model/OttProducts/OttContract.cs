/*
 * One entry of OttProduct.Products: an identified product with its OttVasStatus, realizing
 * resources, characteristics, a ProductSpecification for its offering, prices and relationships.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services.OttVases;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttContract
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("status")]
        public OttVasStatus Status { get; set; }
        [JsonProperty("realizingResources")]
        public IList<RealizingResource> RealizingResources { get; set; }
        [JsonProperty("productCharacteristics")]
        public IList<Characteristic> ProductCharacteristics { get; set; }
        /// <summary>
        /// The productOffering key is read into a ProductSpecification, not into an offering type.
        /// </summary>
        [JsonProperty("productOffering")]
        public ProductSpecification ProductOffering { get; set; }
        [JsonProperty("productPrices")]
        public IList<ProductPrice> ProductPrices { get; set; }
        /// <summary>
        /// Each ProductRelationshipItem names a relationship type and points at a
        /// ProductRelatedParty.
        /// </summary>
        [JsonProperty("productRelationships")]
        public IList<ProductRelationshipItem> ProductRelationships { get; set; }
    }
}
