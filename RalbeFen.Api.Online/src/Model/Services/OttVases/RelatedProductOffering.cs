/*
 * Links a ChannelInfo read from productOffering with a relation type string read from
 * relationType.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class RelatedProductOffering
    {
        [JsonProperty("productOffering")]
        public ChannelInfo ProductOffering { get; set; }

        [JsonProperty("relationType")]
        public string RelationType { get; set; }
    }
}
