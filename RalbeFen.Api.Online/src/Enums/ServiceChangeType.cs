/*
 * Service change kinds with the codes "NOW" and "BILL", parsed by
 * StringToEnumWithDefaultConverter; Unknown, listed first, is 0.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ServiceChangeType
{
    [EnumMember(Value = "unknown")]
    Unknown,
    [EnumMember(Value = "NOW")]
    ServiceChangeNow,
    [EnumMember(Value = "BILL")]
    ServiceChangeBill
}
