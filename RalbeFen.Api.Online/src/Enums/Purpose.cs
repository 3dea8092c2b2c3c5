/*
 * Purpose codes parsed by StringToEnumWithDefaultConverter.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum Purpose
{
    /// <summary>
    /// Collection is listed first, so it, not Unknown, is 0 and default(Purpose).
    /// </summary>
    [EnumMember(Value = "collection")]
    Collection,
    [EnumMember(Value = "device")]
    Device,
    [EnumMember(Value = "unknown")]
    Unknown,
}
