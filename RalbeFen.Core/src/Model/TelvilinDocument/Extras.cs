/*
 * Holds a correlation id read from the JSON "correlationId" key.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.TelvilinDocument
{
    public class Extras
    {
        [JsonProperty("correlationId")]
        public string CorrelationId { get; set; }
    }
}
