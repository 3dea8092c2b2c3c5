/*
 * Links to a related product and names the kind of relationship as a free string.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class ProductRelationshipItem
    {
        [JsonProperty("relationshipType")]
        public string RelationshipType { get; set; }

        [JsonProperty("product")]
        public ProductRelatedParty Product { get; set; }
    }
}
