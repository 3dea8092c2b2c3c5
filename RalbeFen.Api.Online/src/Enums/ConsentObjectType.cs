/*
 * Lists the kinds of object a consent can apply to. EnumMember gives each kind its wire string,
 * and StringToEnumWithDefaultConverter handles the JSON conversion.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;

namespace RalbeFen.Api.Online.Enums
{
    /// <summary>
    /// Unknown is kept last as the default for unrecognized values.
    /// </summary>
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum ConsentObjectType
    {
        /// <summary>
        /// Declaration order sets the implicit numbers, with Customer at 0.
        /// </summary>
        [EnumMember(Value = "CUSTOMER")] Customer,
        [EnumMember(Value = "BPIK_CUSTOMER")] BPIKCustomer,
        [EnumMember(Value = "MOBILE_PRODUCT")] MobileProduct,
        [EnumMember(Value = "FIX_PRODUCT")] FixProduct,
        [EnumMember(Value = "MOBILE_CYROVIK_PRODUCT")] MobileCyrovikProduct,
        [EnumMember(Value = "MOBILE_NJU_PRODUCT")] MobileNjuProduct,
        /// <summary>
        /// By position, Unknown is 6, with nine members declared after it.
        /// </summary>
        [EnumMember(Value = "unknown")] Unknown,
        [EnumMember(Value = "PREPAID_CUSTOMER")] PrepaidCustomer,
        [EnumMember(Value = "POSTPAID_CUSTOMER")] PostpaidCustomer,
        [EnumMember(Value = "BROADBAND_INTERNET_PRODUCT")] BroadbandInternetProduct,
        [EnumMember(Value = "PRODUCT")] Product,
        [EnumMember(Value = "SERVICE")] Service,
        [EnumMember(Value = "LINES")] Lines,
        [EnumMember(Value = "BILLING_ACCOUNT")] BillingAccount,
        [EnumMember(Value = "CONTRACT")] Contract,
        /// <summary>
        /// Resource is last, at 15, so adding members after it leaves Unknown and all earlier
        /// numbers unchanged.
        /// </summary>
        [EnumMember(Value = "RESOURCE")] Resource
    }
}
