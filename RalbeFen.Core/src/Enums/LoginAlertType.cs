/*
 * Login alert kinds, which StringEnumConverter writes to and reads from JSON as strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Core.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum LoginAlertType
    {
        [JsonProperty("none")]
        None,
        [JsonProperty("remind")]
        Remind
    }
}
