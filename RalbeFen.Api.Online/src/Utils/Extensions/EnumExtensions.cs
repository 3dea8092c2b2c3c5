using System;
using System.Reflection;
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Utils.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The EnumMember value, the form the service uses on the wire; the member name when the
        /// member has none.
        /// </summary>
        public static string ToName(this Enum value)
        {
            var attribute = value.GetType().GetRuntimeField(value.ToString())?.GetCustomAttribute<EnumMemberAttribute>();
            return attribute?.Value ?? value.ToString();
        }

        /// <summary>
        /// The billing type as the billing services name it in their paths and queries.
        /// </summary>
        public static string GetMSBillingType(this BillingType billingType)
        {
            return billingType.ToName();
        }
    }
}
