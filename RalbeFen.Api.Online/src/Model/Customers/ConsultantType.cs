/*
 * Maps dedicated care and sales consultant roles, and their deputies, to their JSON codes.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Model.Customers
{
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum ConsultantType
    {
        /// <summary>
        /// The C# name Service stands for the code DEDICATED_CARE, not for a SERVICE string.
        /// </summary>
        [EnumMember(Value = "DEDICATED_CARE")] Service,
        [EnumMember(Value = "DEDICATED_CARE_DEPUTY")]
        ServiceDeputy,
        [EnumMember(Value = "DEDICATED_SALES")] Sales,
        [EnumMember(Value = "DEDICATED_SALES_DEPUTY")]
        SalesDeputy,
        [EnumMember(Value = "unknown")] Unknown
    }
}
