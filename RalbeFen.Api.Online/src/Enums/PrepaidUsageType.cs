/*
 * Names each prepaid usage kind together with the text code it has in JSON. The
 * StringEnumConverter on the type writes a member as its EnumMember value and, when reading, turns
 * that value back into the member. Numeric values come from member order, starting at zero.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

/// <summary>
/// Because the converter is set on the type, it applies to every property of this type that does
/// not name a converter of its own.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum PrepaidUsageType
{
    /// <summary>
    /// The wire code is the lowercase base kind followed by a suffix: Roaming, International,
    /// Premium, Incoming, or Fixed for SMS only.
    /// </summary>
    [EnumMember(Value = "mms")]
    MMS, 
    [EnumMember(Value = "mmsRoaming")]
    MMSRoaming, 
    [EnumMember(Value = "mmsInternational")]
    MMSInternational, 
    [EnumMember(Value = "mmsPremium")]
    MMSPremium, 
    [EnumMember(Value = "mmsIncoming")]
    MMSIncoming, 
    /// <summary>
    /// SMS follows the five MMS members, so its numeric value is 5.
    /// </summary>
    [EnumMember(Value = "sms")]
    SMS, 
    [EnumMember(Value = "smsRoaming")]
    SMSRoaming, 
    [EnumMember(Value = "smsInternational")]
    SMSInternational, 
    [EnumMember(Value = "smsPremium")]
    SMSPremium, 
    [EnumMember(Value = "smsIncoming")]
    SMSIncoming, 
    [EnumMember(Value = "smsFixed")]
    SMSFixed, 
    /// <summary>
    /// Data takes only the Roaming and Premium suffixes here, with no dataInternational or
    /// dataIncoming code.
    /// </summary>
    [EnumMember(Value = "data")]
    Data, 
    [EnumMember(Value = "dataRoaming")]
    DataRoaming, 
    [EnumMember(Value = "dataPremium")]
    DataPremium, 
    /// <summary>
    /// Call lists Incoming before International, unlike MMS and SMS. This order changes the numeric
    /// values but not the codes.
    /// </summary>
    [EnumMember(Value = "call")]
    Call, 
    [EnumMember(Value = "callIncoming")]
    CallIncoming, 
    [EnumMember(Value = "callInternational")]
    CallInternational, 
    [EnumMember(Value = "callRoaming")]
    CallRoaming, 
    [EnumMember(Value = "callPremium")]
    CallPremium, 
    /// <summary>
    /// Collect calls use the short prefix "cc" and content uses "cont", so CollectCallRoaming is
    /// sent as "ccRoaming". This enum has no Unknown member, so an unrecognized code cannot be
    /// mapped to one.
    /// </summary>
    [EnumMember(Value = "cc")]
    CollectCall, 
    [EnumMember(Value = "ccIncoming")]
    CollectCallIncoming, 
    [EnumMember(Value = "ccRoaming")]
    CollectCallRoaming, 
    [EnumMember(Value = "ccInternational")]
    CollectCallInternational, 
    [EnumMember(Value = "ccPremium")]
    CollectCallPremium, 
    /// <summary>
    /// Content has just the Roaming and International variants, with no Premium or Incoming code.
    /// </summary>
    [EnumMember(Value = "cont")]
    Content, 
    [EnumMember(Value = "contRoaming")]
    ContentRoaming,
    [EnumMember(Value = "contInternational")]
    ContentInternational,
    /// <summary>
    /// From here each code equals its member name exactly, so the EnumMember value and the name
    /// agree. NET_KB is the twenty-eighth member and so has the value 27.
    /// </summary>
    [EnumMember(Value = "NET_KB")] NET_KB,
    [EnumMember(Value = "TPDCALL")] TPDCALL,
    [EnumMember(Value = "TPDOPK")] TPDOPK,
    [EnumMember(Value = "TPDOPK_ABROAD")] TPDOPK_ABROAD,
    [EnumMember(Value = "TPDPILOT")] TPDPILOT,
    [EnumMember(Value = "TPDZSMS")] TPDZSMS,
    [EnumMember(Value = "TPD_ADDITIONAL_USAGE")] TPD_ADDITIONAL_USAGE,
    [EnumMember(Value = "TPD_OFFNET")] TPD_OFFNET,
    [EnumMember(Value = "TPD_ONNET")] TPD_ONNET,
    [EnumMember(Value = "TPD_ON_OFF_OPK")] TPD_ON_OFF_OPK,
    [EnumMember(Value = "TPD_OPK")] TPD_OPK,
    [EnumMember(Value = "TPD_ROAMING")] TPD_ROAMING,
    [EnumMember(Value = "TPD_ROAMING_CALL")] TPD_ROAMING_CALL,
    [EnumMember(Value = "TPD_SMS_MMS")] TPD_SMS_MMS,
    [EnumMember(Value = "VOD_ADDITIONAL_USAGE")] VOD_ADDITIONAL_USAGE,
    [EnumMember(Value = "VOD_ADDITIONAL_USAGE_ROAMING")] VOD_ADDITIONAL_USAGE_ROAMING,
    [EnumMember(Value = "VOD_CALL")] VOD_CALL,
    [EnumMember(Value = "VOD_INCUSION_CALL")] VOD_INCUSION_CALL,
    [EnumMember(Value = "VOD_INCUSION_MMS")] VOD_INCUSION_MMS,
    [EnumMember(Value = "VOD_INCUSION_SMS")] VOD_INCUSION_SMS,
    [EnumMember(Value = "VOD_MMS")] VOD_MMS,
    [EnumMember(Value = "VOD_NET")] VOD_NET,
    [EnumMember(Value = "VOD_ROAMING")] VOD_ROAMING,
    [EnumMember(Value = "VOD_ROAMING_CALL")] VOD_ROAMING_CALL,
    [EnumMember(Value = "VOD_ROAMING_NET_KB")] VOD_ROAMING_NET_KB,
    /// <summary>
    /// New members added after this one leave every earlier numeric value unchanged.
    /// </summary>
    [EnumMember(Value = "VOD_SMS")] VOD_SMS
}
