/*
 * Top-level object holding two separate lists: products as OttContract entries and product
 * offerings as RootOttProductOffering entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttProduct
    {
        [JsonProperty("products")]
        public List<OttContract> Products { get; set; }
        [JsonProperty("productOfferings")]
        public List<RootOttProductOffering> ProductOfferings { get; set; }
    }
}
