/*
 * Direction of a relation between products, sent as "PARENT" or "CHILD" by StringEnumConverter.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ProductRelationType
{
    [EnumMember(Value = "PARENT")]
    Parent,
    [EnumMember(Value = "CHILD")]
    Child
}
