/*
 * Request body carrying only a ScenarioType, written under the JSON name scenarioType.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Registration
{
    public class RegistrationRecalculateScenarioRequest
    {
        [JsonProperty(propertyName: "scenarioType")]
        public ScenarioType ScenarioType { get; set; }
    }
}
