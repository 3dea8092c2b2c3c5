/*
 * SMS authorization states, sent through StringEnumConverter as the EnumMember codes.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum SMSAuthorizationStatus
{
    [EnumMember(Value = "ENABLED")]
    Enabled,
    [EnumMember(Value = "DISABLED")]
    Disabled,
    [EnumMember(Value = "BLOCKED")]
    Blocked,
    /// <summary>
    /// Once and Always follow Blocked, taking the numbers 3 and 4.
    /// </summary>
    [EnumMember(Value = "ONCE")] Once,
    [EnumMember(Value = "ALWAYS")] Always
}
