/*
 * Gift states are read from JSON through StringToEnumWithDefaultConverter. Only New, Activated and
 * Opened carry wire strings; Unknown, Inactive and NotSelected have no EnumMember value.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Core.Enums
{
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum GiftStatus
    {
        [EnumMember(Value = "NEW")]
        New,
        [EnumMember(Value = "ACTIVATED")]
        Activated,
        [EnumMember(Value = "OPENED")]
        Opened,
        Unknown,
        Inactive,
        NotSelected
    }
}
