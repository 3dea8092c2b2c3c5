/*
 * Address kinds that StringEnumConverter writes and reads as their EnumMember text, so
 * Correspondence appears as CORRESPONDENCE.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AddressType
    {
        [EnumMember(Value = "MAIN")] Main,
        [EnumMember(Value = "CORRESPONDENCE")] Correspondence,
        [EnumMember(Value = "INSTALLATION")] Installation,
    }
}
