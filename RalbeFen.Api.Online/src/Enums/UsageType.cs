/*
 * Names each usage kind together with the text code it has in JSON. The StringEnumConverter on the
 * type writes a member as its EnumMember value and reads that value back into the member. Member
 * order fixes the numeric values, which run from 0 for Data to 84 for RoamingEUData752.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

/// <summary>
/// Codes are mostly camelCase, but "data_r" and "DATA_ROAMING_UE" do not follow that pattern and
/// must be kept exactly as written.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum UsageType
{
    /// <summary>
    /// Data comes first and so has the value 0, which means an unassigned UsageType field is Data
    /// and is written as "data".
    /// </summary>
    [EnumMember(Value = "data")]
    Data, 
    [EnumMember(Value = "data_r")]
    DataRoamingUePrepaid, 
    [EnumMember(Value = "voice")]
    Voice, 
    [EnumMember(Value = "sms")]
    SMS, 
    [EnumMember(Value = "voiceRoaming")]
    VoiceRoaming, 
    [EnumMember(Value = "smsRoaming")]
    SMSRoaming, 
    /// <summary>
    /// dataRoaming is a different code from the later roamingData, which has the same words in the
    /// other order.
    /// </summary>
    [EnumMember(Value = "dataRoaming")]
    DataRoaming, 
    [EnumMember(Value = "voiceInternational")]
    VoiceInternational, 
    /// <summary>
    /// smsInternational is kept apart from internationalSms, internationalSmsEu and
    /// internationalSmsNonEu further down.
    /// </summary>
    [EnumMember(Value = "smsInternational")]
    SMSInternational, 
    /// <summary>
    /// Voice2SMS ("voice2sms") and VoiceToSms ("voiceToSms") are separate codes.
    /// </summary>
    [EnumMember(Value = "voice2sms")]
    Voice2SMS, 
    [EnumMember(Value = "fixVoice")]
    FixVoice, 
    [EnumMember(Value = "mms")]
    MMS, 
    [EnumMember(Value = "smsOnly")]
    SMSOnly, 
    [EnumMember(Value = "mobileVoice")]
    MobileVoice, 
    [EnumMember(Value = "voiceLocal")]
    VoiceLocal, 
    [EnumMember(Value = "voiceLongDistance")]
    VoiceLongDistance, 
    [EnumMember(Value = "trimmed")]
    Trimmed, 
    [EnumMember(Value = "internetTelephony")]
    InternetTelephony, 
    [EnumMember(Value = "helpline")]
    Helpline, 
    [EnumMember(Value = "uwu")]
    UWU, 
    [EnumMember(Value = "uws")]
    UWS, 
    [EnumMember(Value = "uwd")]
    UWD, 
    [EnumMember(Value = "vas")]
    VAS, 
    /// <summary>
    /// NotFound is an ordinary code here, not a default. This enum has no fallback for unrecognized
    /// values.
    /// </summary>
    [EnumMember(Value = "notFound")]
    NotFound, 
    [EnumMember(Value = "content")]
    Content, 
    [EnumMember(Value = "videoRoaming")]
    VideoRoaming, 
    [EnumMember(Value = "video")]
    Video, 
    [EnumMember(Value = "voicePremium")]
    VoicePremium, 
    [EnumMember(Value = "smsPremium")]
    SMSPremium, 
    [EnumMember(Value = "googlePlay")]
    GooglePlay, 
    [EnumMember(Value = "other")]
    Other, 
    [EnumMember(Value = "additionalServices")]
    AdditionalServices, 
    [EnumMember(Value = "mt")]
    MT, 
    [EnumMember(Value = "voiceToSms")]
    VoiceToSms, 
    [EnumMember(Value = "streaming")]
    Streaming, 
    /// <summary>
    /// DataRoamingUE and DataRoamingUePrepaid have similar names but unrelated codes,
    /// "DATA_ROAMING_UE" and "data_r".
    /// </summary>
    [EnumMember(Value = "DATA_ROAMING_UE")]
    DataRoamingUE, 
    /// <summary>
    /// Experience is written as "staz".
    /// </summary>
    [EnumMember(Value = "staz")]
    Experience,
    /// <summary>
    /// From here member names follow the casing of their codes: all-caps codes keep all-caps names,
    /// and camelCase codes get PascalCase names. AVGSECPERCALL comes right after Experience and has
    /// the value 37.
    /// </summary>
    [EnumMember(Value = "AVGSECPERCALL")] AVGSECPERCALL,
    [EnumMember(Value = "BUSINESS_COSTS")] BUSINESS_COSTS,
    [EnumMember(Value = "CALL")] CALL,
    [EnumMember(Value = "CALLCOST")] CALLCOST,
    [EnumMember(Value = "crossBorderVoice")] CrossBorderVoice,
    [EnumMember(Value = "homeInternet")] HomeInternet,
    [EnumMember(Value = "INCOMMINGCALL")] INCOMMINGCALL,
    /// <summary>
    /// INTERNET and the later internet differ only in letter case, yet they are two members with
    /// their own values.
    /// </summary>
    [EnumMember(Value = "INTERNET")] INTERNET,
    [EnumMember(Value = "incomingVoice")] IncomingVoice,
    [EnumMember(Value = "LIFECALL")] LIFECALL,
    [EnumMember(Value = "LIFEMMS")] LIFEMMS,
    [EnumMember(Value = "LIFEROAMING_INTERNET")] LIFEROAMING_INTERNET,
    [EnumMember(Value = "LIFEROAMING_PACKET")] LIFEROAMING_PACKET,
    [EnumMember(Value = "LIFEVODSCALL")] LIFEVODSCALL,
    [EnumMember(Value = "netflixData")] NetflixData,
    [EnumMember(Value = "outgoingMMS")] OutgoingMMS,
    [EnumMember(Value = "outgoingSMS")] OutgoingSMS,
    [EnumMember(Value = "outgoingVoice")] OutgoingVoice,
    /// <summary>
    /// ROAMING and the later roaming likewise differ only in case, and ROAMING_CALL and
    /// ROAMING_PACKET are separate codes again.
    /// </summary>
    [EnumMember(Value = "ROAMING")] ROAMING,
    [EnumMember(Value = "ROAMING_CALL")] ROAMING_CALL,
    [EnumMember(Value = "ROAMING_PACKET")] ROAMING_PACKET,
    [EnumMember(Value = "roaming")] Roaming,
    [EnumMember(Value = "roamingData")] RoamingData,
    /// <summary>
    /// These roaming-prefixed codes name a direction, incoming or outgoing, and are distinct from
    /// voiceRoaming and smsRoaming above.
    /// </summary>
    [EnumMember(Value = "roamingIncomingVoice")] RoamingIncomingVoice,
    [EnumMember(Value = "roamingOutgoingSMS")] RoamingOutgoingSMS,
    [EnumMember(Value = "roamingOutgoingVoice")] RoamingOutgoingVoice,
    [EnumMember(Value = "routerData")] RouterData,
    [EnumMember(Value = "VODSCALL")] VODSCALL,
    [EnumMember(Value = "VODSCOST")] VODSCOST,
    [EnumMember(Value = "VODSINTERNET")] VODSINTERNET,
    [EnumMember(Value = "VODSMMS")] VODSMMS,
    [EnumMember(Value = "VODSSMS")] VODSSMS,
    [EnumMember(Value = "internet")] Internet,
    [EnumMember(Value = "gprs")] Gprs,
    [EnumMember(Value = "mmsTransferDesi")] MmsTransferDesi,
    [EnumMember(Value = "mmsTransferSspa")] MmsTransferSspa,
    [EnumMember(Value = "nationalVoiceMobile")] NationalVoiceMobile,
    [EnumMember(Value = "nationalVoiceLandline")] NationalVoiceLandline,
    /// <summary>
    /// International voice codes come as Mobile, Eu and NonEu variants, while national voice has
    /// Mobile and Landline.
    /// </summary>
    [EnumMember(Value = "internationalVoiceMobile")] InternationalVoiceMobile,
    [EnumMember(Value = "internationalVoiceEu")] InternationalVoiceEu,
    [EnumMember(Value = "internationalVoiceNonEu")] InternationalVoiceNonEu,
    [EnumMember(Value = "callForwarding")] CallForwarding,
    [EnumMember(Value = "nationalSmsMobile")] NationalSmsMobile,
    [EnumMember(Value = "nationalSmsLandline")] NationalSmsLandline,
    /// <summary>
    /// internationalSms exists on its own as well as in Eu and NonEu forms, unlike the voice group,
    /// which has no plain internationalVoice.
    /// </summary>
    [EnumMember(Value = "internationalSms")] InternationalSms,
    [EnumMember(Value = "internationalSmsEu")] InternationalSmsEu,
    [EnumMember(Value = "internationalSmsNonEu")] InternationalSmsNonEu,
    /// <summary>
    /// The digits are part of this code and must be sent exactly as written. As the last member it
    /// has the value 84.
    /// </summary>
    [EnumMember(Value = "roamingEUData752")] RoamingEUData752
}
