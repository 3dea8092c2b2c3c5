/*
 * Declares two enums that JSON reads through the same converter. Each GhostImage member carries an
 * EnumMember camel-case string, such as "outOfMb" for OutOfMb. No GhostType member carries one.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RalbeFen.Core.Model.RemoteAction
{
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum GhostImage
    {
        /// <summary>
        /// Unknown comes first, so its value is 0 and default(GhostImage) is Unknown. None is a
        /// separate member with its own string.
        /// </summary>
        [EnumMember(Value = "unknown")]
        Unknown,
        [EnumMember(Value = "gift")]
        Gift,
        [EnumMember(Value = "yellowChild")]
        YellowChild,
        [EnumMember(Value = "greenLock")]
        GreenLock,
        [EnumMember(Value = "purplePhoneCrashed")]
        PurplePhoneCrashed,
        [EnumMember(Value = "blueLock")]
        BlueLock,
        [EnumMember(Value = "humanMessage")]
        HumanMessage,
        [EnumMember(Value = "belt")]
        Belt,
        [EnumMember(Value = "error")] Error,
        [EnumMember(Value = "globe")] Globe,
        [EnumMember(Value = "meerkat")] Meerkat,
        [EnumMember(Value = "none")] None,
        [EnumMember(Value = "outOfMb")] OutOfMb,
        [EnumMember(Value = "ribbon")] Ribbon,
        [EnumMember(Value = "wink")] Wink
    }

    /// <summary>
    /// The members have no explicit values, so they count up from 0. PostpaidProduct is 0 and is
    /// the default, while Unknown is 15. Inserting a member shifts the number of every member after
    /// it.
    /// </summary>
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum GhostType
    {
        PostpaidProduct,
        Prepaid,
        QuickPrepaid,
        FixInternet,
        StationaryPhone,
        TvProduct,
        QuickPostpaidProduct,
        InternetMobilePrepaid,
        MinutesPrepaid,
        SmsPrepaid,
        Retention,
        RetentionFix,
        RetentionLove,
        RetentionLoveFix,
        Mobile,
        Unknown,
        Devices,
        NonTelcoDevices,
        NonTelcoAdditives,
        QuickInternetMobilePrepaid,
        AddInternetPrepaid,
        Stationary,
        SuperGhost,
        QuickSuperGhost,
        VasPostpaid,
        VasContractAndApplications,
        SmartRetention,
        SmartRetentionFamily,
        SmartRetentionControl,
        SmartRetentionControlFamily
    }
}
