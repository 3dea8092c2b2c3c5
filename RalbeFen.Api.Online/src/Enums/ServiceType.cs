/*
 * Service kinds parsed by StringToEnumWithDefaultConverter. Disposable is listed first and so is
 * 0, and Technical, placed after Unknown, is 3.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ServiceType
{
    [EnumMember(Value = "DISPOSABLE")]
    Disposable,
    [EnumMember(Value = "CYCLIC")]
    Cyclic,
    [EnumMember(Value = "unknown")]
    Unknown,
    [EnumMember(Value = "TECHNICAL")] Technical
}
