/*
 * Sales channel codes serialized by StringEnumConverter. Most members are named differently from
 * their short codes, so the JSON value is the EnumMember string, not the member name.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum SalesChannelType
{
    [EnumMember(Value = "WWW")]
    WWW,

    /// <summary>
    /// For example, SalesServicePoint is written "POS" and Canvassing "AKA"; reading "POS" yields
    /// SalesServicePoint.
    /// </summary>
    [EnumMember(Value = "POS")]
    SalesServicePoint, 

    [EnumMember(Value = "AS")]
    ActiveSales, 

    [EnumMember(Value = "TLS")]
    TeleSales, 

    [EnumMember(Value = "AKA")]
    Canvassing, 

    [EnumMember(Value = "IDG")]
    InfoliniaDigital, 

    [EnumMember(Value = "CARE")]
    ServiceConsole, 

    [EnumMember(Value = "ECARE")]
    ECare, 
    [EnumMember(Value = "TAM")]
    CompanyChannel, 

    [EnumMember(Value = "KKB")]
    KKB,
    [EnumMember(Value = "MOBILE")] MOBILE
}
