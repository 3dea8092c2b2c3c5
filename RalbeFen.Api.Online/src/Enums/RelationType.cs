/*
 * Relation kinds, serialized by StringEnumConverter as upper-case EnumMember codes, such as
 * "APPLY_ON" for ApplyOn.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum RelationType
{
    /// <summary>
    /// Declaration order sets the numbers, from Exclusion = 0 to Deprecates = 6. JSON uses the
    /// codes, so reordering affects only numeric uses.
    /// </summary>
    [EnumMember(Value = "EXCLUSION")]
    Exclusion,
    [EnumMember(Value = "SUBSTITUTE")]
    Substitute,
    [EnumMember(Value = "TRANSLATE")]
    Translate, 
    [EnumMember(Value = "REQUIRE")]
    Require, 
    [EnumMember(Value = "COMPATIBLE")]
    Compatible, 
    [EnumMember(Value = "APPLY_ON")]
    ApplyOn,
    [EnumMember(Value = "DEPRECATES")]
    Deprecates
}
