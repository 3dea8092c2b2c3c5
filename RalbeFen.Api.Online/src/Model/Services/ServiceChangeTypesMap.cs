/*
 * Maps the upper-case JSON keys ACTIVATION, DEACTIVATION and MODIFICATION to one ServiceChangeType
 * each. The keys are written with exactly these names.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ServiceChangeTypesMap
    {
        [JsonProperty("ACTIVATION")]
        public ServiceChangeType Activation { get; set; }

        [JsonProperty("DEACTIVATION")]
        public ServiceChangeType Deactivation { get; set; }

        [JsonProperty("MODIFICATION")]
        public ServiceChangeType Modification { get; set; }
    }
}
