/*
 * Defines the enums for OTT VAS data: how a price is altered, a VAS lifecycle status, and the kind
 * of party a VAS relates to. EnumMember binds each member to its JSON string.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    /// <summary>
    /// Only amount replacement and one-time alterations are modelled; other kinds deserialize as Unknown.
    /// </summary>
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum OttPriceAlterationType
    {
        [EnumMember(Value = "unknown")] Unknown,
        [EnumMember(Value = "AMOUNT_REPLACE")] AmountReplace,
        [EnumMember(Value = "ONE_TIME")] OneTime
    }

    /// <summary>
    /// Unlike the other two enums, this one uses Newtonsoft's StringEnumConverter, which throws a
    /// JsonSerializationException when it reads a status string not listed here. There is no
    /// Unknown member.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum OttVasStatus
    {
        [EnumMember(Value = "ACTIVE")] Active,
        [EnumMember(Value = "CREATED")] Created,
        [EnumMember(Value = "PENDING_ACTIVE")] PendingActive,
        [EnumMember(Value = "CANCELLED")] Cancelled,
        [EnumMember(Value = "PENDING_TERMINATE")]
        PendingTerminate,
        [EnumMember(Value = "TERMINATED")] Terminated,
        [EnumMember(Value = "INACTIVE")] Inactive,
        [EnumMember(Value = "SUSPENDED")] Suspended
    }

    /// <summary>
    /// Unknown is last, so an unassigned RelatedPartyType field holds PostpaidContract, which has
    /// value 0.
    /// </summary>
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum RelatedPartyType
    {
        [EnumMember(Value = "POSTPAID_CONTRACT")]
        PostpaidContract,
        [EnumMember(Value = "MOBILE")] Mobile,
        [EnumMember(Value = "CUSTOMER")] Customer,
        [EnumMember(Value = "BILLING_ACCOUNT")] BillingAccount,
        [EnumMember(Value = "SUBSCRIPTION")] Subscription,
        [EnumMember(Value = "MOBILE_POTENTIAL_PRODUCT_OFFERING")] MobilePotentialProductOffering,
        [EnumMember(Value = "unknown")] Unknown
    }
}
