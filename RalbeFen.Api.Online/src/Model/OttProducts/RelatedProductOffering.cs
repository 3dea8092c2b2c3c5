/*
 * Pairs a related offering, read as an OttRelatedParty, with a free-text relation type.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class RelatedProductOffering
    {
        [JsonProperty("productOffering")]
        public OttRelatedParty ProductOffering { get; set; }
        [JsonProperty("relationType")]
        public string RelationType { get; set; }
    }
}
