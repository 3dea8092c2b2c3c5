/*
 * Lists the billing types a JSON payload can carry. EnumMember ties each member to its exact wire
 * string, and Newtonsoft.Json reads and writes the type through StringToEnumWithDefaultConverter
 * rather than the plain string enum converter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;

namespace RalbeFen.Api.Online.Enums
{
    /// <summary>
    /// Unlike the plain enum converter, this one is named for falling back to a default, and
    /// Unknown is the member provided for that.
    /// </summary>
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum BillingType
    {
        /// <summary>
        /// No member has an explicit value, so declaration order sets the numbers: Convergent is 0
        /// and each later member is one higher. Inserting or reordering members shifts every number
        /// after that point.
        /// </summary>
        [EnumMember(Value = "convergent")] Convergent,
        [EnumMember(Value = "bundled")] Bundled,
        [EnumMember(Value = "fix")] Fix,
        [EnumMember(Value = "mobile")] Mobile,
        [EnumMember(Value = "magnum")] Magnum,
        [EnumMember(Value = "prepaid")] Prepaid,
        [EnumMember(Value = "postpaid")] Postpaid,
        [EnumMember(Value = "mix")] Mix,
        [EnumMember(Value = "mobilemix")] MobileMix,
        [EnumMember(Value = "zetafon")] Zetafon,
        [EnumMember(Value = "njuPostpaid")] NjuPostpaid,
        [EnumMember(Value = "njuPrepaid")] NjuPrepaid,
        [EnumMember(Value = "mobileprepaid")] MobilePrepaid,
        [EnumMember(Value = "mobilezetafon")] MobileZetafon,
        [EnumMember(Value = "bilpak")] BilPak,
        /// <summary>
        /// Unknown is 15 because of its position in the middle of the list.
        /// </summary>
        [EnumMember(Value = "unknown")] Unknown,
        [EnumMember(Value = "mobileOnly")] MobileOnly,
        [EnumMember(Value = "prepaidB2B")] PrepaidB2B,
        [EnumMember(Value = "quick")] Quick,
        [EnumMember(Value = "quickB2B")] QuickB2B,
        [EnumMember(Value = "mainBillingSubscription")] MainBillingSubscription,
        [EnumMember(Value = "TMF638")] TMF638,
        [EnumMember(Value = "hybridPrepaid")] HybridPrepaid,
        [EnumMember(Value = "IND_PRE")] IND_PRE,
        [EnumMember(Value = "tv")] Tv,
        /// <summary>
        /// CyrovikLove is last, at 25, so new members go after it to keep the earlier numbers
        /// stable.
        /// </summary>
        [EnumMember(Value = "cyrovikLove")] CyrovikLove
    }
}
