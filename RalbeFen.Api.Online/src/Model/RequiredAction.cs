/*
 * Lists follow-up steps a response can require; Unknown is first, so an unassigned value reads as
 * Unknown.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Model
{
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum RequiredAction
    {
        [EnumMember(Value = "unknown")] Unknown,
        [EnumMember(Value = "SMS_CODE")] SmsCode,
        [EnumMember(Value = "COMPLETED")] Completed,
    }
}
