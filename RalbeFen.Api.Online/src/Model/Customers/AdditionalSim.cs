/*
 * Carries one extra SIM entry, pairing a SIM identifier read from the sim key with a service name.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class AdditionalSim
    {
        [JsonProperty("sim")]
        public string SimId { get; set; }

        [JsonProperty("serviceName")]
        public string ServiceName { get; set; }
    }
}
