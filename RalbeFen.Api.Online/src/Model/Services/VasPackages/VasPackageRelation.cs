/*
 * Pairs a relation type string with a VasPackageRelatedService, which names a service id and a
 * comma-separated string of package ids.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    public class VasPackageRelation
    {
        /// <summary>
        /// Relationship type
        /// </summary>
        [JsonProperty(propertyName: "relationType")]
        public string RelationType { get; set; }

        [JsonProperty(propertyName: "relatedService")]
        public VasPackageRelatedService RelatedService { get; set; }
    }
}
