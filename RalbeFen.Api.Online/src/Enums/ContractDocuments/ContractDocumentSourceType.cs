/*
 * Lists the contract document source codes, each member holding its JSON text in an EnumMember
 * value.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Enums.ContractDocuments;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum ContractDocumentSourceType
{
    /// <summary>
    /// The member names reuse the source codes unchanged.
    /// </summary>
    [EnumMember(Value = "DPTR")]
    Dptr, 
    [EnumMember(Value = "DS")]
    Ds, 
    [EnumMember(Value = "REDA")]
    Reda, 
    [EnumMember(Value = "unknown")]
    Unknown,
    /// <summary>
    /// Gvex follows Unknown, so its implicit numeric value is 4.
    /// </summary>
    [EnumMember(Value = "GVEX")] Gvex
}
