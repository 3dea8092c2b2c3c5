/*
 * Prepaid account states serialized by StringEnumConverter using EnumMember codes; the first six
 * use one-letter codes, the rest full words.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum PrepaidStatus
{
    [EnumMember(Value = "A")]
    Active,
    [EnumMember(Value = "T")]
    Terminated,
    [EnumMember(Value = "P")]
    Preactive,
    [EnumMember(Value = "F")]
    Frozen,
    [EnumMember(Value = "E")]
    Expired,
    [EnumMember(Value = "S")]
    Suspended,
    /// <summary>
    /// From here on the codes are full words; a string matching no code fails to deserialize under
    /// StringEnumConverter.
    /// </summary>
    [EnumMember(Value = "DISCARDED")] Discarded,
    [EnumMember(Value = "DEACTIVATED")] Deactivated,
    [EnumMember(Value = "BLOCKED")] Blocked,
    [EnumMember(Value = "HIBERNATED")] Hibernated,
    [EnumMember(Value = "SUSPEND_MAIN")] SuspendMain,
    [EnumMember(Value = "YTA")] YTA
}
