using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    /// <summary>
    /// Links a relation to a service and the packages involved.
    /// </summary>
    public class VasPackageRelatedService
    {
        [JsonProperty("serviceId")]
        public string ServiceId { get; set; }

        /// <summary>
        /// Comma separates list of packages with which the service has a relationship.
        /// </summary>
        [JsonProperty(propertyName: "packagesId")]
        public string PackageId { get; set; }
    }
}
