/*
 * Describes an inventory product with its state, source inventory, billing account, type, business
 * and external identifiers, optional start and termination dates and characteristics, and its
 * links to other products through ProductRelationship entries.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Model.Customers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Inventory
{
    public class Product
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("state")]
        public ProductStateType State { get; set; }

        [JsonProperty("sourceInventory")]
        public string SourceInventory { get; set; }

        [JsonProperty("billingAccount")]
        public BillingAccount BillingAccount { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Each relationship holds only the other product's id and the relation type, not the
        /// product itself.
        /// </summary>
        [JsonProperty("productRelationships")]
        public IList<ProductRelationship> ProductRelationships { get; set; }

        [JsonProperty("type")]
        public ProductType Type { get; set; }

        [JsonProperty("businessId")]
        public string BusinessId { get; set; }

        [JsonProperty("externalReferences")]
        public IList<ExternalReference> ExternalReferences { get; set; }

        /// <summary>
        /// Start Date YYYY-MM-DD
        /// </summary>
        [JsonProperty("startDate")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// End Date YYYY-MM-DD
        /// </summary>
        [JsonProperty("terminationDate")]
        public DateTime? TerminationDate { get; set; }

        /// <summary>
        /// Null when the key is missing; an empty JSON array gives an empty list.
        /// </summary>
        [JsonProperty("characteristics")]
        public IList<Characteristic> Characteristics { get; set; }
    }

    /// <summary>
    /// Links a product to another one by id and relation type; Product.ProductRelationships holds
    /// these entries.
    /// </summary>
    public class ProductRelationship
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// Non-nullable enum, so a missing type takes the enum's zero value.
        /// </summary>
        [JsonProperty("type")]
        public ProductRelationType Type { get; set; }
    }
}
