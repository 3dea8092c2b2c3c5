/*
 * Roaming state mapped from JSON: a roaming flag, a network string, a plmnIdentifier string and
 * IsSpeedTestPossible, which is bound to the JSON name vspeedPossible; absent flags read as false.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Roaming
{
    public class RoamingParametersResponse
    {
        [JsonProperty(propertyName: "roaming")]
        public bool IsRoaming { get; set; }

        [JsonProperty(propertyName: "network")]
        public string Network { get; set; }

        [JsonProperty("vspeedPossible")]
        public bool IsSpeedTestPossible { get; set; }

        [JsonProperty(propertyName: "plmnIdentifier")]
        public string PlmnIdentifier { get; set; }
    }
}
