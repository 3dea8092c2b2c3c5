using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    /// <summary>
    /// Products held, together with the offerings available.
    /// </summary>
    public class OttVases
    {
        /// <summary>
        /// Collection of VAS products.
        /// </summary>
        [JsonProperty(propertyName: "products")]
        public List<OttVas> Products { get; set; }

        /// <summary>
        /// Collection of product offerings.
        /// </summary>
        [JsonProperty(propertyName: "productOfferings")]
        public List<ProductOffering> ProductOfferings { get; set; }
    }
}
