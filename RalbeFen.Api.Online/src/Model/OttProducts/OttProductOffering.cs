/*
 * The offering referenced by OttProductOrderItem.ProductOffering, with id, name, description and a
 * list of related offerings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttProductOffering
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        /// <summary>
        /// Null, not empty, when the key is absent.
        /// </summary>
        [JsonProperty("relatedProductOfferings")]
        public List<OttOrderRelatedProductOffering> RelatedProductOfferings { get; set; }
    }
}
