/*
 * Wraps SpeedTestDataHeader under the "data" key of the JSON.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Diagnostics;

public class SpeedTestHeader
{
    [JsonProperty("data")]
    public SpeedTestDataHeader Data { get; set; }
}
