/*
 * Instalment plan states with EnumMember text, such as NEXT_REPAYMENT_DATE_UPDATED for
 * NextRepaymentDateUpdated. No JsonConverter attribute is attached.
 */
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Enums
{
    public enum InstalmentPlanStatus
    {
        [EnumMember(Value = "ACTIVE")] Active,
        [EnumMember(Value = "REPAID")] Repaid,
        [EnumMember(Value = "BROKEN")] Broken,
        [EnumMember(Value = "DELETED")] Deleted,
        [EnumMember(Value = "TRANSFERRED")] Transferred,
        [EnumMember(Value = "NEXT_REPAYMENT_DATE_UPDATED")] NextRepaymentDateUpdated
        
    }
}
