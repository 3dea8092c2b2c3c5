/*
 * One service parameter: id, name and value strings from paramId, paramName and paramValue, plus
 * its details and a ServiceParameterDefinition with allowed values and rules.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ServiceParameter
    {
        [JsonProperty(propertyName: "paramId")]
        public string Id { get; set; }

        [JsonProperty(propertyName: "paramName")]
        public string Name { get; set; }

        [JsonProperty(propertyName: "paramValue")]
        public string Value { get; set; }

        [JsonProperty("details")]
        public ServiceParameterDetails Details { get; set; }

        [JsonProperty("paramDefinition")]
        public ServiceParameterDefinition Definition { get; set; }
    }
}
