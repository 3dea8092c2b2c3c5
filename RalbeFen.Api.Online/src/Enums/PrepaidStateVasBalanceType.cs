/*
 * Balance kinds parsed through StringToEnumWithDefaultConverter from their EnumMember codes.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum PrepaidStateVasBalanceType
{
    /// <summary>
    /// Unknown is listed first, so it is 0 and the default value.
    /// </summary>
    [EnumMember(Value = "unknown")]
    Unknown,

    [EnumMember(Value = "DATA")]
    Data,

    /// <summary>
    /// DataRoaming's code is the short "DATA_R".
    /// </summary>
    [EnumMember(Value = "DATA_R")]
    DataRoaming,

    [EnumMember(Value = "VOICE")]
    Voice,

    [EnumMember(Value = "SMS")]
    Sms,

    [EnumMember(Value = "MMS")]
    Mms
}
