/*
 * One member of a package: service and package ids plus a name and short and long descriptions.
 * These match the identity and text fields of VasPackage, without its size, price or lists.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    public class VasPackageMember
    {
        [JsonProperty("serviceId")]
        public string ServiceId { get; set; }

        [JsonProperty(propertyName: "packageId")]
        public string PackageId { get; set; }

        [JsonProperty(propertyName: "name")]
        public string Name { get; set; }

        [JsonProperty(propertyName: "shortDescription")]
        public string ShortDescription { get; set; }

        [JsonProperty(propertyName: "longDescription")]
        public string LongDescription { get; set; }
    }
}
