/*
 * Uses the project's StringToEnumWithDefaultConverter rather than StringEnumConverter, so that
 * converter decides how text outside this set is handled.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ConsentSpecObjectType
{
    [EnumMember(Value = "PRODUCT_OFFERING")]
    ProductOffering,
    
    [EnumMember(Value = "PRODUCT_OFFERING_TYPE")]
    ProductOfferingType,
    
    [EnumMember(Value = "CONSENT_SPEC")]
    ConsentSpec,
    
    /// <summary>
    /// The member name Fix maps to FIX_CONSENT_SPEC, not to FIX.
    /// </summary>
    [EnumMember(Value = "FIX_CONSENT_SPEC")]
    Fix,
    
    [EnumMember(Value = "MOBILE_REPRESENTATIVE_CONSENT_SPEC")]
    MobileRepresentative,
    
    [EnumMember(Value = "MOBILE_CONTRACT_CONSENT_SPEC")]
    MobileContract,
    
    [EnumMember(Value = "LEGAL_FORM")]
    LegalForm,
    
    /// <summary>
    /// The only lower-case text in this enum.
    /// </summary>
    [EnumMember(Value = "unknown")]
    Unknown
}
