/*
 * Service request modes serialized through StringEnumConverter; the wire strings are the
 * EnumMember values, such as VerifyAndComplete as "VERIFY_AND_COMPLETE".
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ManageServiceMode
{
    [EnumMember(Value = "VERIFY")]
    Verify,
    [EnumMember(Value = "VERIFY_AND_COMPLETE")]
    VerifyAndComplete,
    [EnumMember(Value = "MODIFY_NOW")]
    ModifyNow
}
