/*
 * Lists how a contract document is signed, each member mapped by EnumMember to its JSON code and
 * handled by the project's StringToEnumWithDefaultConverter.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums.ContractDocuments;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ContractDocumentSignatureType
{
    [EnumMember(Value = "ESIGN")]
    ESignature, 
    [EnumMember(Value = "TABLET")]
    Tablet, 
    [EnumMember(Value = "PAPER")]
    Paper, 
    [EnumMember(Value = "NONE")]
    None, 
    [EnumMember(Value = "unknown")]
    Unknown
}
