/*
 * Price kinds with EnumMember text but no JsonConverter attribute on the type.
 */
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Enums
{
    public enum FixServicePriceType
    {
        [EnumMember(Value = "RECURRING")] Recurring,
        [EnumMember(Value = "ONE_TIME")] OneTime
    }
}
