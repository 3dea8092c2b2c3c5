/*
 * Defines payment account types, serialized as their lowercase EnumMember strings, and payment
 * status values.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Model.Payments
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PaymentAccountType
    {
        [EnumMember(Value = "mobile")] Mobile,
        [EnumMember(Value = "fix")] Fix,
        [EnumMember(Value = "magnum")] Magnum
    }

    /// <summary>
    /// This enum has no converter or EnumMember attributes, so its JSON form follows whatever
    /// serializer settings are in use.
    /// </summary>
    public enum PaymentStatusType
    {
        New,
        NotConfirmed,
        Canceled,
        Pending,
        Completed,
        Unknown,
        Timeout,
        Redirect3D,
        MultipleAmounts,
        PaymentNotCompleated,
        Error
    }
}
