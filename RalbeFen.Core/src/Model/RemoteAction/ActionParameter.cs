/*
 * JSON model of one named action parameter: its value as a string and the encoding algorithm
 * attached to that value.
 */
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteAction
{
    public class ActionParameter
    {
        [JsonProperty("parameterName")]
        public string ParameterName { get; set; }

        [JsonProperty("parameterValue")]
        public string ParameterValue { get; set; }

        [JsonProperty("encodingAlgorithm")]
        public EncodingAlgorithm EncodingAlgorithm { get; set; }
    }
}
