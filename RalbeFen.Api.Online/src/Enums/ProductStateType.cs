/*
 * Product lifecycle states mapped from EnumMember codes by StringToEnumWithDefaultConverter.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ProductStateType
{
    /// <summary>
    /// Listed first, Unknown is 0 and therefore default(ProductStateType).
    /// </summary>
    [EnumMember(Value = "unknown")]
    Unknown, 
    [EnumMember(Value = "NEW")]
    New, 
    [EnumMember(Value = "CANCELLED")]
    Cancelled, 
    [EnumMember(Value = "CLOSED")]
    Closed, 
    [EnumMember(Value = "ACTIVE")]
    Active
}
