/*
 * Service process kinds parsed by StringToEnumWithDefaultConverter.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ServiceProcessType
{
    /// <summary>
    /// The two package members map to "packageK" and "packageN", so match on the EnumMember value,
    /// not the member name.
    /// </summary>
    [EnumMember(Value = "packageK")]
    SubscriptionPackage,
    [EnumMember(Value = "packageN")]
    OptionalPackage,

    [EnumMember(Value = "asynchronous")]
    Asynchronous,
    [EnumMember(Value = "standard")]
    Standard,

    [EnumMember(Value = "unknown")]
    Unknown
}
