/*
 * Names a text encoding choice. StringEnumConverter reads the EnumMember values, so JSON carries
 * it as the strings "none" and "base64".
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Core.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum EncodingAlgorithm
    {
        [EnumMember(Value = "none")]
        None,
        [EnumMember(Value = "base64")]
        Base64
    }
}
