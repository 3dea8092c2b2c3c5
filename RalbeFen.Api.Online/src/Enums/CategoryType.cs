/*
 * Consent categories mapped through EnumMember text: VerificationConsents round-trips as WZRK and
 * NormalConsents as MKT. An unlisted text makes StringEnumConverter raise an error.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CategoryType
    {
        [EnumMember(Value = "WZRK")] VerificationConsents,
        [EnumMember(Value = "MKT")] NormalConsents,
        [EnumMember(Value = "CONTRACT")] Contract,
        [EnumMember(Value = "EXTERNAL")] External,
        [EnumMember(Value = "DATA_MARKETING")] DataMarketing,
        [EnumMember(Value = "ADVERTISING_SERVICES")] AdvertisingServices
    }
}
