/*
 * Result status of a service call, serialized by StringEnumConverter as OK, ERROR, WARN or
 * ERROR_WITH_MESSAGE.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ServiceResultType
{
    [EnumMember(Value = "OK")]
    Ok,
    [EnumMember(Value = "ERROR")]
    Error, 
    [EnumMember(Value = "WARN")]
    Warn,
    [EnumMember(Value = "ERROR_WITH_MESSAGE")]
    ErrorWithMessage
}
