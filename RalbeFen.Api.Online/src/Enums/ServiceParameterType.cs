/*
 * Service parameter kinds serialized by StringEnumConverter; RadioButtons and PickList travel as
 * "RADIO_BUTTONS" and "PICK_LIST".
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ServiceParameterType
{
    [EnumMember(Value = "SIMPLE")]
    Simple,
    [EnumMember(Value = "RADIO_BUTTONS")]
    RadioButtons,
    [EnumMember(Value = "PICK_LIST")]
    PickList,
    [EnumMember(Value = "LIST")]
    List
}
