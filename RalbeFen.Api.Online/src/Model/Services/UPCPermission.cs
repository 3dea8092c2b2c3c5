/*
 * A permission set: the active Scope plus four booleans for activation, deactivation, modification
 * and show. Each boolean is false when its JSON field is missing.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class UPCPermission
    {
        [JsonProperty("activeScopes")]
        public Scope ActiveScopes { get; set; }

        [JsonProperty("activation")]
        public bool CanActivation { get; set; }

        [JsonProperty("deactivation")]
        public bool CanDeactivation { get; set; }

        [JsonProperty("modification")]
        public bool CanModification { get; set; }

        [JsonProperty("show")]
        public bool CanShow { get; set; }
    }
}
