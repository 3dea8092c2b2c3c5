/*
 * A financial document record stored through SQLite that also acts as an IPaymentProduct. Most
 * values use init setters and are fixed once the object is initialized. The due date, amount,
 * disposition date and the pending and payable flags keep public setters so they can change later.
 * Two instalment flags are computed from Category and marked Ignore so SQLite does not store them.
 * ToString picks the display label from Category and, for instalments, from Purpose.
 */
using System;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Resources;
using SQLite;

namespace RalbeFen.Core.Model.Invoices
{
    public class FinancialDocument : BaseObject, IPaymentProduct
    {
        /// <summary>
        /// IssueDate, DueDate, Value, PaymentDispositionDate, IsPending and CanBePaid are the only
        /// members with public set accessors. Every other stored value is init-only.
        /// </summary>
        public DateTime IssueDate { get; set; }
        public string ServerId { get; init; }
        public string Number { get; init; }
        public DateTime? DueDate { get; set; }
        public InvoiceBillingType BillingAccountType { get; init; }
        public string BillingAccountId { get; init; }
        public CoverPageCategory Category { get; init; }
        public Purpose Purpose { get; init; }
        public decimal Value { get; set; }
        public DateTime? PaymentDispositionDate { get; set; }
        public bool IsPaid { get; init; }
        public bool IsCorrected { get; init; }
        public bool IsPending { get; set; }
        public bool CanBePaid { get; set; }
        public int InstalmentNumber { get; init; }
        public int InstalmentsCount { get; init; }
        public bool CanDownloadPdf { get; init; }

        /// <summary>
        /// Instalment and InstalmentPlan both count as instalments.
        /// </summary>
        [Ignore]
        public bool IsInstalment => Category switch 
        {
            CoverPageCategory.Instalment => true, 
            CoverPageCategory.InstalmentPlan => true,
            _ => false
        };

        /// <summary>
        /// True only for InstalmentPlan, while IsInstalment also covers Instalment. An
        /// InstalmentPlan document is therefore both an instalment and an instalment plan.
        /// </summary>
        [Ignore]
        public bool IsInstalmentPlan => Category == CoverPageCategory.InstalmentPlan;

        /// <summary>
        /// Used as the document's display label rather than a debug dump.
        /// </summary>
        public override string ToString()
        {
            // Settlement and SettlementFix share one label, and any unlisted category falls back
            // to the invoice label. For Instalment or InstalmentPlan, a Purpose other than its
            // default value gives the device instalment label. For example, Category Instalment
            // with Purpose left at its default gives PAGE_PAYMENTS_INSTALLMENT_INVOICE.
            return Category switch
            {
                CoverPageCategory.Invoice => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_INVOICE,
                CoverPageCategory.CorrectiveInvoice => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_CORRECTIVE_INVOICE,
                CoverPageCategory.ChargeNote => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_CHARGE_NOTE,
                CoverPageCategory.CorrectiveChargeNote => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_CORRECTIVE_CHARGE_NOTE,
                CoverPageCategory.InterestNote => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_INTEREST_NOTE,
                CoverPageCategory.CreditNote => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_CREDIT_NOTE,
                CoverPageCategory.PartnerNote => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_PARTNER_NOTE,
                CoverPageCategory.Settlement => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_SETTLEMENT,
                CoverPageCategory.SettlementFix => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_SETTLEMENT,
                CoverPageCategory.Instalment or CoverPageCategory.InstalmentPlan 
                    => Purpose != default 
                        ? Wording.PAGE_PAYMENTS_INSTALLMENT_DEVICE 
                        : Wording.PAGE_PAYMENTS_INSTALLMENT_INVOICE,
                _ => Wording.PAGE_PAYMENTS_MONTH_SUMMARY_INVOICE
            };
        }
    }
}
