/*
 * One service entry in ManagePackagesRequest: service and package ids, a ManagePackageAction, and
 * its own list of bonuses.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    public class ManagePackagesRequestService
    {
        [JsonProperty("serviceId")]
        public string ServiceId { get; set; }

        [JsonProperty(propertyName: "packageId")]
        public string PackageId { get; set; }

        [JsonProperty(propertyName: "action")]
        public ManagePackageAction Action { get; set; }

        /// <summary>
        /// These bonuses sit under this service and are separate from the request-level bonusList,
        /// which uses the same type.
        /// </summary>
        [JsonProperty(propertyName: "bonusList")]
        public IList<ManagePackagesRequestBonus> BonusList { get; set; }
    }
}
