/*
 * Gift kinds are parsed through StringToEnumWithDefaultConverter. The wire codes SERV, RCHG and
 * VOUCHER map to three members, while Unknown and Gift have no EnumMember value.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Core.Enums
{
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum GiftType
    {
        [EnumMember(Value = "SERV")]
        Service,
        [EnumMember(Value = "RCHG")]
        OneTimePackages,
        [EnumMember(Value = "VOUCHER")]
        Voucher,
        Unknown,
        Gift
    }
}
