/*
 * Credential service kinds written by StringEnumConverter as NEOSTRADA or TV.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CredentialServiceType
    {
        [EnumMember(Value = "NEOSTRADA")] Neostrada,
        [EnumMember(Value = "TV")] TV
    }
}
