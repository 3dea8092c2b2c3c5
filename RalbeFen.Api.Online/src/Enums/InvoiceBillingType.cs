/*
 * Invoice billing kind written by StringEnumConverter as lower-case mobile or fix.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum InvoiceBillingType
    {
        [EnumMember(Value = "mobile")] Mobile,
        [EnumMember(Value = "fix")] Fix
    }
}
