/*
 * Wraps the recommendations block, which is read from the JSON key "reko".
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.TelvilinDocument
{
    public class Content
    {
        [JsonProperty("reko")]
        public Recommendations Recommendations { get; set; }
    }
}
