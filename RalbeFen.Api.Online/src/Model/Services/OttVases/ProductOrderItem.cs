/*
 * One order line inside ManageOttService: id and action strings, billing account, offering and
 * relationships given as RelatedParty references, item prices, and an optional product.
 */
using RalbeFen.Api.Online.Model.OttProducts;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ProductOrderItem
    {
        [JsonProperty(propertyName: "id")]
        public string Id { get; set; }

        [JsonProperty(propertyName: "action")]
        public string Action { get; set; }

        [JsonProperty(propertyName: "billingAccount")]
        public RelatedParty BillingAccount { get; set; }

        [JsonProperty("itemPrice")]
        public List<ProductPrice> ItemPrice { get; set; }

        /// <summary>
        /// The offering is sent as a RelatedParty, so it carries an id and, when set, a name, a
        /// type and characteristics.
        /// </summary>
        [JsonProperty(propertyName: "productOffering")]
        public RelatedParty ProductOffering { get; set; }

        [JsonProperty("productRelationship")]
        public List<ProductRelationshipOrderItem> ProductRelationship { get; set; }

        /// <summary>
        /// Only this member sets NullValueHandling.Ignore, so product is omitted from the written
        /// JSON when Product is null.
        /// </summary>
        [JsonProperty(propertyName: "product", NullValueHandling = NullValueHandling.Ignore)]
        public OttOrderProduct Product { get; set; }
    }
}
