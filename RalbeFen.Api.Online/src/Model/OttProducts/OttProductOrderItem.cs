/*
 * One line of a ManageOttProductRequest: an id, an action string, the billing account as a
 * RelatedParty, prices, the offering, relationships and the product with its characteristics.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Model.Services.OttVases;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttProductOrderItem
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// Action is free text; nothing here limits it to known values.
        /// </summary>
        [JsonProperty("action")]
        public string Action { get; set; }
        /// <summary>
        /// The billingAccount key is read into a RelatedParty object.
        /// </summary>
        [JsonProperty("billingAccount")]
        public RelatedParty BillingAccount { get; set; }
        [JsonProperty("itemPrice")]
        public List<ProductPrice> ItemPrice { get; set; }
        [JsonProperty("productOffering")]
        public OttProductOffering ProductOffering { get; set; }
        [JsonProperty("productRelationship")]
        public IList<ProductRelationshipItem> ProductRelationship { get; set; }
        [JsonProperty("product")]
        public OttOrderProduct Product { get; set; }
    }
}
