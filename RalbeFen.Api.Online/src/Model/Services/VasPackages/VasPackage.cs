/*
 * One package read from JSON: bonus id, name and descriptions, data size, service and package ids,
 * member and relation lists, price and service name. VasPackagesGroup holds a list of these.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    public class VasPackage
    {
        /// <summary>
        /// Identifier of product the vas service is bonding to.
        /// </summary>
        [JsonProperty("bonusId")]
        public string BonusId { get; set; }
        
        [JsonProperty(propertyName: "name")]
        public string Name { get; set; }

        [JsonProperty(propertyName: "shortDescription")]
        public string ShortDescription { get; set; }

        [JsonProperty(propertyName: "longDescription")]
        public string LongDescription { get; set; }

        /// <summary>
        /// Data volume in kiB.
        /// </summary>
        [JsonProperty(propertyName: "size")]
        public int Size { get; set; }

        [JsonProperty("serviceId")]
        public string ServiceId { get; set; }

        [JsonProperty(propertyName: "packageId")]
        public string PackageId { get; set; }

        /// <summary>
        /// Each VasPackageMember repeats the service id, package id and text fields for one member
        /// of this package.
        /// </summary>
        [JsonProperty(propertyName: "packageMembers")]
        public IList<VasPackageMember> PackageMembers { get; set; }

        /// <summary>
        /// Relations link this package to other services through VasPackageRelation, whose related
        /// service gives its package ids as one comma-separated string.
        /// </summary>
        [JsonProperty(propertyName: "relations")]
        public IList<VasPackageRelation> Relations { get; set; }

        /// <summary>
        /// The price is a string, so any formatting in the JSON reaches callers unparsed.
        /// </summary>
        [JsonProperty(propertyName: "price")]
        public string Price { get; set; }
        
        [JsonProperty(propertyName: "serviceName")]
        public string ServiceName { get; set; }
    }
}
