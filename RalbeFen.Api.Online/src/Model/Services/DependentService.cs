using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.OttProducts;

namespace RalbeFen.Api.Online.Model.Services
{
    /// <summary>
    /// An add-on under a parent service; it can nest further add-ons through DependentServices,
    /// forming a tree.
    /// </summary>
    public class DependentService
    {
        [JsonProperty(propertyName: "serviceIdentifier")]
        public string Name { get; set; }

        [JsonProperty("upcDescription")]
        public string Description { get; set; }

        /// <summary>
        /// VAS product type.
        /// </summary>
        [JsonProperty("serviceId")]
        public ProductType ProductType { get; set; }

        /// <summary>
        /// A decimal, unlike the double used by ServicePrice, so amounts from the two models
        /// compare only after conversion.
        /// </summary>
        [JsonProperty("totalAmount")]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Recursive, so code walking the tree must stop at null or empty lists.
        /// </summary>
        [JsonProperty("dependentServices")]
        public IList<DependentService> DependentServices { get; set; }

        [JsonProperty("designationNumber")]
        public string DesignationNumber { get; set; }

        /// <summary>
        /// MS crm commerce functionality instance id . Required for managing sharable services
        /// </summary>
        [JsonProperty("cfServiceInstanceId")]
        public string ServiceInstanceId { get; set; }

        /// <summary>
        /// Collection of addon prices.
        /// </summary>
        [JsonProperty(propertyName: "addonPrices")]
        public AddonPrice[] AddonPrices { get; set; }
    }
}
