/*
 * Internal or external action category, converted by StringEnumConverter as "internal" or
 * "external".
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Core.Model.RemoteAction;

[JsonConverter(typeof(StringEnumConverter))]
public enum ActionCategory
{
    [EnumMember(Value = "internal")] Internal,
    [EnumMember(Value = "external")] External
}
