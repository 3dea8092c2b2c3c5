/*
 * Wraps one ServiceParameterType read from the JSON field paramType.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ServiceParameterDetails
    {
        [JsonProperty(propertyName: "paramType")]
        public ServiceParameterType ParamType { get; set; }
    }
}
