/*
 * Action codes CREATE, CANCEL and MODIFY, written and read as those strings by Newtonsoft's
 * StringEnumConverter through EnumMember.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ManageFixServiceAction
{
    [EnumMember(Value = "CREATE")]
    Create,
    [EnumMember(Value = "CANCEL")]
    Cancel,
    [EnumMember(Value = "MODIFY")]
    Modify
}
