/*
 * A relationship type string plus the related product, held as a ChannelInfo with id, name, type
 * and href.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ProductRelationship
    {
        [JsonProperty("relationshipType")]
        public string RelationshipType { get; set; }

        [JsonProperty(propertyName: "product")]
        public ChannelInfo Product { get; set; }
    }
}
