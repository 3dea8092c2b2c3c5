/*
 * Product kinds recognised in JSON through StringToEnumWithDefaultConverter. The wire codes come
 * in three styles: lowercase words, codes ending in 0000, and long OTT_CPO_ codes, so a member's
 * name often says little about its code.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ProductType
{
    [EnumMember(Value = "unknown")]
    Unknown,
    [EnumMember(Value = "postpaid")]
    Postpaid,
    [EnumMember(Value = "mix")]
    Mix,
    [EnumMember(Value = "fixgsm-postpaid")]
    FixGSMPostpaid,
    [EnumMember(Value = "prepaid")]
    Prepaid,
    [EnumMember(Value = "zetafon")]
    Zetafon,
    [EnumMember(Value = "magnum")]
    Magnum,
    [EnumMember(Value = "nontelco")]
    NonTelco,
    /// <summary>
    /// Names differ from codes here: Neostrada is "NEOI0000" and Multipackage is "TRPL0000".
    /// Video's code "VID0000" has three letters before the zeros, not four.
    /// </summary>
    [EnumMember(Value = "NEOI0000")]
    Neostrada,
    [EnumMember(Value = "WIFI0000")]
    WiFi,
    [EnumMember(Value = "VID0000")]
    Video,
    [EnumMember(Value = "VOIP0000")]
    VoIP,
    [EnumMember(Value = "PSTN0000")]
    PSTN,
    [EnumMember(Value = "IDSL0000")]
    IDSL,
    [EnumMember(Value = "TRPL0000")]
    Multipackage,
    [EnumMember(Value = "ISDN0000")]
    ISDN,
    [EnumMember(Value = "OTT_CPO_NETFLIX_PREMIUM_LOYAL")]
    NetflixPremium,
    [EnumMember(Value = "OTT_CPO_NETFLIX_STANDARD_LOYAL")]
    NetflixStandard,
    [EnumMember(Value = "OTT_CPO_NETFLIX_BASIC_LOYAL")]
    NetflixBasic,
    /// <summary>
    /// The 4U members map to the codes that contain _BS_.
    /// </summary>
    [EnumMember(Value = "OTT_CPO_NETFLIX_BS_PREMIUM_LOYAL")]
    NetflixPremium4U,
    [EnumMember(Value = "OTT_CPO_NETFLIX_BS_STANDARD_LOYAL")]
    NetflixStandard4U,
    [EnumMember(Value = "OTT_CPO_NETFLIX_BS_BASIC_LOYAL")]
    NetflixBasic4U,
    /// <summary>
    /// These last three use camel-case codes that must match exactly: "fixPrimary", "fixProduct"
    /// and "postpaidBusiness".
    /// </summary>
    [EnumMember(Value = "fixPrimary")] FixPrimary,
    [EnumMember(Value = "fixProduct")] FixProduct,
    [EnumMember(Value = "postpaidBusiness")]
    PostpaidBusiness
}
