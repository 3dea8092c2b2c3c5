/*
 * Background kinds, each with camel-case EnumMember text, converted through
 * StringToEnumWithDefaultConverter.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteAction;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum GhostBackground
{
    /// <summary>
    /// Unknown is first, with value 0, so an unset GhostBackground holds Unknown.
    /// </summary>
    [EnumMember(Value = "unknown")] Unknown,
    [EnumMember(Value = "trueDark")] TrueDark,
    /// <summary>
    /// Several themes come as base, Dark and Light variants. For example, "summerMadness",
    /// "summerMadnessDark" and "summerMadnessLight" are three separate values.
    /// </summary>
    [EnumMember(Value = "summerMadness")] SummerMadness,
    [EnumMember(Value = "summerMadnessDark")]
    SummerMadnessDark,
    [EnumMember(Value = "summerMadnessLight")]
    SummerMadnessLight,
    [EnumMember(Value = "miamiSkyLight")] MiamiSkyLight,
    [EnumMember(Value = "paradiseBlueDark")]
    ParadiseBlueDark,
    [EnumMember(Value = "piggyBankLight")] PiggyBankLight,
    [EnumMember(Value = "piggyBank")] PiggyBank,
    [EnumMember(Value = "greenParrotLight")]
    GreenParrotLight,
    [EnumMember(Value = "greenParrot")] GreenParrot,
    [EnumMember(Value = "paradiseBlue")] ParadiseBlue,
    [EnumMember(Value = "blue")] Blue,
    [EnumMember(Value = "cyrovik")] Cyrovik,
    [EnumMember(Value = "disabled")] Disabled,
    [EnumMember(Value = "dominant")] Dominant,
    [EnumMember(Value = "green")] Green,
    [EnumMember(Value = "lightBlue")] LightBlue,
    /// <summary>
    /// Light-prefixed colors put Light first, as in "lightRed", unlike the theme variants above
    /// that put it last.
    /// </summary>
    [EnumMember(Value = "lightCyrovik")] LightCyrovik,
    [EnumMember(Value = "lightGreen")] LightGreen,
    [EnumMember(Value = "lightPurple")] LightPurple,
    [EnumMember(Value = "lightRed")] LightRed,
    [EnumMember(Value = "lightYellow")] LightYellow,
    [EnumMember(Value = "red")] Red,
    [EnumMember(Value = "white")] White
}
