/*
 * Identity document kinds without EnumMember text, so StringEnumConverter uses each member name
 * itself, such as DRIVING_LICENSE, as the JSON string. Renaming a member changes the wire value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum IndividualIdentificationType
{
    ID_NUMBER,

    PASSPORT,

    FOREIGN_PASSPORT,

    DRIVING_LICENSE,

    ARMY_CARD,

    INSURANCE_CARD,

    VETERAN_CARD,

    INVALIDITY_CARD,

    PRIESTS_CARD,

    SAILING_CARD,

    BUSINESS_CARD,

    RESIDENCE_CARD,

    SCHOOL_ID,

    STUDENT_CARD,

    DIPLOMATIC_PASSPORT,

    OTHER_CARD,

    OTHER,

    UE_CERTIFICATE
    
}
