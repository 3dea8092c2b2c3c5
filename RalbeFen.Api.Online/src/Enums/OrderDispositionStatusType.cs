/*
 * Order disposition codes read through StringToEnumWithDefaultConverter.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum OrderDispositionStatusType
{
    /// <summary>
    /// Unknown is listed first, so it equals 0 and is the value of
    /// default(OrderDispositionStatusType).
    /// </summary>
    [EnumMember(Value = "unknown")]
    Unknown,
    [EnumMember(Value = "UMOWA_OCZEKUJE_NA_ZATW_W_MO")]
    AgreementPending
}
