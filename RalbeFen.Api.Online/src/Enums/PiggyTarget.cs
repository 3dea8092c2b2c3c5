/*
 * Balance targets, each member sent by StringEnumConverter as its EnumMember code: GLOWNE, PROMO
 * or ROZMOWY.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum PiggyTarget
{
    [EnumMember(Value = "GLOWNE")]
    MainAccount,
    [EnumMember(Value = "PROMO")]
    PromotionalToCyrovik,
    [EnumMember(Value = "ROZMOWY")]
    PromotionalToEveryone 
}
