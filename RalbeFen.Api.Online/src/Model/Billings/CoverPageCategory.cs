/*
 * Lists the kinds of billing document a cover page can describe. EnumMember ties each member to
 * its JSON string, and StringToEnumWithDefaultConverter is the converter attached to the enum.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Model.Billings
{
    [JsonConverter(typeof(StringToEnumWithDefaultConverter))]
    public enum CoverPageCategory
    {
        /// <summary>
        /// Invoice is the first member, so it has value 0 and is what an unassigned
        /// CoverPageCategory field holds, not Unknown.
        /// </summary>
        [EnumMember(Value = "invoice")] Invoice,
        [EnumMember(Value = "correctiveInvoice")]
        CorrectiveInvoice,
        [EnumMember(Value = "correctiveBalance")]
        CorrectiveBalance,
        [EnumMember(Value = "chargeNote")] ChargeNote,
        [EnumMember(Value = "correctiveChargeNote")]
        CorrectiveChargeNote,
        [EnumMember(Value = "interestNote")] InterestNote,
        [EnumMember(Value = "creditNote")] CreditNote,
        [EnumMember(Value = "otherNote")] OtherNote,
        [EnumMember(Value = "partnerNote")] PartnerNote,
        [EnumMember(Value = "settlement")] Settlement,
        /// <summary>
        /// This wire value is all lowercase, unlike the camel-case strings around it, so a match
        /// needs this exact spelling.
        /// </summary>
        [EnumMember(Value = "settlementfix")] SettlementFix,
        [EnumMember(Value = "discretionaryNote")]
        DiscretionaryNote,
        [EnumMember(Value = "coverPage")] CoverPage,
        [EnumMember(Value = "balancingDocument")]
        BalancingDocument,
        [EnumMember(Value = "monthlyBill")] MonthlyBill,
        [EnumMember(Value = "instalment")] Instalment,
        [EnumMember(Value = "instalmentPlan")] InstalmentPlan,
        [EnumMember(Value = "overpayment")] Overpayment,
        [EnumMember(Value = "unknown")] Unknown
    }
}
