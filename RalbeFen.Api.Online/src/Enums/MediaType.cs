/*
 * Content format, serialized by StringEnumConverter as "HTML" or "TXT" rather than Html or Text.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum MediaType
{
    [EnumMember(Value = "HTML")]
    Html,
    [EnumMember(Value = "TXT")]
    Text
}
