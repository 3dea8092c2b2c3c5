/*
 * Top-level result holding one VasPackagesGroup under packageGroups and one VasPackageOffer under
 * offerConditions.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    public class VasPackages
    {
        [JsonProperty(propertyName: "packageGroups")]
        public VasPackagesGroup PackageGroups { get; set; }

        [JsonProperty(propertyName: "offerConditions")]
        public VasPackageOffer OfferCondition { get; set; }
    }
}
