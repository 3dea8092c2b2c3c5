/*
 * Request body carrying one identification number string under the JSON name identificationNumber.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Registration
{
    public class RegistrationScenarioRequest
    {
        [JsonProperty(propertyName: "identificationNumber")]
        public string IdentificationNumber { get; set; }
    }
}
