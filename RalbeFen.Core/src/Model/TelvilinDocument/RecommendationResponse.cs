/*
 * Top-level recommendation document. It holds the content with its recommendations, plus the slug,
 * the schema and a uuid stored as a non-nullable Guid.
 */
using System;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.TelvilinDocument
{
    public class RecommendationResponse
    {
        [JsonProperty("content")]
        public Content Content { get; set; }

        [JsonProperty("slug")]
        public string Slug { get; set; }

        [JsonProperty("schema")]
        public string Schema { get; set; }

        [JsonProperty("uuid")]
        public Guid Uuid { get; set; }
    }
}
