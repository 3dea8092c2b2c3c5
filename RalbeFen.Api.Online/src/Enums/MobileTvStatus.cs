/*
 * Registration state codes, mapped to members through EnumMember and handled by
 * StringToEnumWithDefaultConverter; Pending is written "PENDING_REGISTRATION", not "PENDING".
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum MobileTvStatus
{
    [EnumMember(Value = "NOT_REGISTERED")]
    NotRegistered,
    [EnumMember(Value = "PENDING_REGISTRATION")]
    Pending,
    [EnumMember(Value = "REGISTERED")]
    Registered,
    [EnumMember(Value = "unknown")]
    Unknown
}
