/*
 * Payment methods, written by StringEnumConverter as their camel-case EnumMember codes.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum PaymentMethodType
{
    [EnumMember(Value = "blik")]
    Blik,
    [EnumMember(Value = "blikOneClick")]
    BlikOneClick,
    [EnumMember(Value = "payByLink")]
    PayByLink,
    [EnumMember(Value = "bankCard")]
    BankCard,
    [EnumMember(Value = "bankCardOneClick")]
    BankCardOneClick,
    /// <summary>
    /// New and PayPal have no EnumMember, so StringEnumConverter uses the member names as they
    /// stand.
    /// </summary>
    New,
    PayPal
}
