/*
 * One disposition parameter: its typed descriptor and its value, which is kept as a string.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Dispositions
{
    public class DispositionParameter
    {
        [JsonProperty("paramType")]
        public DispositionParameterTypeInfo ParameterTypeInfo { get; set; }

        [JsonProperty("paramValue")]
        public string Value { get; set; }
    }
}
