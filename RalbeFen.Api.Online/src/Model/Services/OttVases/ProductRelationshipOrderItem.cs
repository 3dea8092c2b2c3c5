/*
 * Order-side relationship: a type string and the related product as a RelatedParty, as used by
 * ProductOrderItem.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ProductRelationshipOrderItem
    {
        [JsonProperty(propertyName: "relationshipType")]
        public string RelationshipType { get; set; }

        [JsonProperty(propertyName: "product")]
        public RelatedParty Product { get; set; }
    }
}
