/*
 * Service change actions; StringEnumConverter uses the EnumMember codes, so Remove travels as
 * "RMV" and Modify as "MOD", not as member names.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ManageServiceAction
{
    [EnumMember(Value = "ADD")]
    Add,
    [EnumMember(Value = "RMV")]
    Remove, 
    [EnumMember(Value = "MOD")]
    Modify,
    [EnumMember(Value = "SUSPEND")] Suspend
}
