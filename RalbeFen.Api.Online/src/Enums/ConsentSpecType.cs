using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

/// <summary>
/// Only NEW, OLD and CONSENT are defined, so any other value fails to convert.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum ConsentSpecType
{
    [EnumMember(Value = "NEW")]
    New,
    
    [EnumMember(Value = "OLD")]
    Old,

    [EnumMember(Value = "CONSENT")]
    Consent
}
