/*
 * Points to a related offering by id, name and type, with the kind of relation held as free text
 * in relationType.
 */
using System;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttOrderRelatedProductOffering
    {
        [JsonProperty("relationType")]
        public string RelationType { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
