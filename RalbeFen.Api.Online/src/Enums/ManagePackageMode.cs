/*
 * Package request mode: StringEnumConverter writes Verify as "verify" and Order as "order", per
 * EnumMember.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ManagePackageMode
{
    [EnumMember(Value = "verify")]
    Verify,
    [EnumMember(Value = "order")]
    Order
}
