using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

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
    [EnumMember(Value = "data")]
    Data, 
    [EnumMember(Value = "dataRoaming")]
    DataRoaming, 
    [EnumMember(Value = "dataPremium")]
    DataPremium, 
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
    [EnumMember(Value = "cont")]
    Content, 
    [EnumMember(Value = "contRoaming")]
    ContentRoaming,
    [EnumMember(Value = "contInternational")]
    ContentInternational
}
