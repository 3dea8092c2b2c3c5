/*
 * Names contract document kinds, whose EnumMember codes are read and written through
 * StringToEnumWithDefaultConverter.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums.ContractDocuments;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ContractDocumentSubtype
{
    [EnumMember(Value = "ELECTRONIC")]
    Electronic,
    [EnumMember(Value = "PAPER")]
    Paper, 
    [EnumMember(Value = "STATIC")]
    Static,
    [EnumMember(Value = "OTHER")]
    Other,
    [EnumMember(Value = "unknown")]
    Unknown,
    /// <summary>
    /// Generic and Dynamic come after Unknown, so their implicit numbers are 5 and 6.
    /// </summary>
    [EnumMember(Value = "GENERIC")] Generic,
    [EnumMember(Value = "DYNAMIC")] Dynamic
}
