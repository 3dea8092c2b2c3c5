/*
 * Defines account statuses and registration scenario types exchanged as JSON strings, both read
 * through StringToEnumWithDefaultConverter.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Model.Registration
{
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum AccountStatus
    {
        /// <summary>
        /// Unknown is first, so it has value 0 and is the state of an unassigned field; unlike the
        /// other members it has no EnumMember value.
        /// </summary>
        Unknown,
        [EnumMember(Value = "ACTIVE")] Active,
        [EnumMember(Value = "INACTIVE_OR_NOT_EXISTS")]
        InactiveOrNotExists,
        [EnumMember(Value = "BLOCKED")] Blocked
    }

    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum ScenarioType
    {
        [EnumMember(Value = "VOICE")] Voice,
        [EnumMember(Value = "CHAT")] Chat,
        [EnumMember(Value = "MY_ID")] MyId,
        /// <summary>
        /// Here Unknown sits fourth, with value 3 and the capitalized wire string "Unknown", so any
        /// member inserted above it changes its number.
        /// </summary>
        [EnumMember(Value = "Unknown")] Unknown,
        [EnumMember(Value = "REGISTRATION")] Registration,
        [EnumMember(Value = "CONTINUE")] Continue,
        [EnumMember(Value = "EASY_NUMBER_CHANGE")] EasyNumberChange,
        [EnumMember(Value = "IMPI")] IMPI,
        [EnumMember(Value = "FAMILY_MEMBER")] FamilyMember,
        [EnumMember(Value = "CONSULTANT")] Consultant,
        [EnumMember(Value = "MY_CYROVIK")] MyCyrovik,
        [EnumMember(Value = "CHANGE_EMAIL")] ChangeEmail,
        [EnumMember(Value = "NO_ACTION")] NoAction,
        [EnumMember(Value = "REQUIRES_XOVER_SOON")] RequiresXoverSoon,
        [EnumMember(Value = "HAS_ACCOUNT")] HasAccount,
        [EnumMember(Value = "MY_ID_VERIFICATION_PREMIUM_CONFIRMATION")] MyIdVerificationPremiumConfirmation
    }
}
