/*
 * Two-valued flag serialized by StringEnumConverter as lowercase "yes" or "no"; Yes is 0.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum YesNo
{
    [EnumMember(Value = "yes")]
    Yes,
    [EnumMember(Value = "no")]
    No
}
