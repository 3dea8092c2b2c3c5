/*
 * Data type of a service parameter, given by short codes such as "NMBR" and "DICT" and parsed
 * through StringToEnumWithDefaultConverter; Unknown is 0.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ServiceParameterDataType
{
    [EnumMember(Value = "unknown")]
    Unknown,
    [EnumMember(Value = "STR")]
    String,
    [EnumMember(Value = "NMBR")]
    Number, 
    [EnumMember(Value = "DICT")]
    Dictionary,
    [EnumMember(Value = "DATE")]
    Date
}
