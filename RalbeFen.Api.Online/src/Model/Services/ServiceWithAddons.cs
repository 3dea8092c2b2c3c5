/*
 * A service entry that extends PeriodDates with a name, instance id, description, designation
 * number, product type, a multi-product flag and a list of DependentService. Each DependentService
 * can nest further DependentService entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ServiceWithAddons : PeriodDates
    {
        /// <summary>
        /// Name reads the JSON serviceIdentifier, while ProductType reads serviceId, so the two are
        /// easy to mix up.
        /// </summary>
        [JsonProperty(propertyName: "serviceIdentifier")]
        public string Name { get; set; }

        [JsonProperty("cfServiceInstanceId")]
        public string ServiceInstanceId { get; set; }

        [JsonProperty("upcDescription")]
        public string Description { get; set; }

        [JsonProperty("designationNumber")]
        public string DesignationNumber { get; set; }

        /// <summary>
        /// VAS product type.
        /// </summary>
        [JsonProperty("serviceId")]
        public ProductType ProductType { get; set; }

        /// <summary>
        /// When multiProduct is absent from the JSON, this deserializes to false.
        /// </summary>
        [JsonProperty("multiProduct")]
        public bool IsMultiProduct { get; set; }

        /// <summary>
        /// Collection of Value Added Service products.
        /// </summary>
        [JsonProperty(propertyName: "dependentServices")]
        public IList<DependentService> DependentServices { get; set; }
    }
}
