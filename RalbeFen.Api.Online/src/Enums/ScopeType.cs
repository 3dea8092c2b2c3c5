/*
 * Scope kinds parsed through StringToEnumWithDefaultConverter from their EnumMember codes.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ScopeType
{
    /// <summary>
    /// Consultant is listed first, so default(ScopeType) is Consultant, not Unknown.
    /// </summary>
    [EnumMember(Value = "CONSULTANT")]
    Consultant,
    [EnumMember(Value = "CUSTOMER")]
    Customer, 
    [EnumMember(Value = "CUSTOMER_GRANT")]
    CustomerGrant,
    /// <summary>
    /// QuickUser is the member for the code "USER".
    /// </summary>
    [EnumMember(Value = "USER")]
    QuickUser,
    [EnumMember(Value = "REPRESENTATIVE")]
    Representative,
    [EnumMember(Value = "unknown")]
    Unknown
}
