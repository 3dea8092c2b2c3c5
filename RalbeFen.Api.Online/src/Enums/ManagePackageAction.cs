/*
 * Package add or remove action, sent as the single-letter codes "a" and "d" by
 * StringEnumConverter.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ManagePackageAction
{
    [EnumMember(Value = "a")]
    Add,
    [EnumMember(Value = "d")]
    Remove
}
