/*
 * Names the one modelled contract document task status, PREPARATION_COMPLETED, alongside an
 * Unknown member, read through StringToEnumWithDefaultConverter.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Model.Documents
{
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum ContractDocumentTaskStatus
    {
        [EnumMember(Value = "PREPARATION_COMPLETED")] PreparationCompleted,
        [EnumMember(Value = "unknown")] Unknown
    }
}
