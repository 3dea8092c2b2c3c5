/*
 * JSON model of a recommendation document: the list under "data" and the extras object.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Core.Model.TelvilinDocument
{
    public class Recommended
    {
        [JsonProperty("data")]
        public List<AiRecommendation> RecommendationsList { set; get; }

        [JsonProperty("extras")]
        public Extras Extras { set; get; }
    }
}
