/*
 * An immutable snapshot of a billing account's invoice state: unpaid documents, balance, billing
 * period and several status flags. The constructor sets every value once. It also derives
 * IsInSafePeriod from the billing period's start date, and OverpaymentAmount is recalculated from
 * Balance on each read.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Payments.Invoices.Utils;

namespace RalbeFen.Core.Model.Invoices
{
    public class InvoiceInfo
    {
        public IEnumerable<FinancialDocument> UnpaidDocuments { get; }
        public decimal Balance { get; }

        /// <summary>
        /// A negative balance means overpayment. Balance -25.50 gives 25.50, while a zero or
        /// positive balance gives 0.
        /// </summary>
        public decimal OverpaymentAmount => Balance < decimal.Zero ? Math.Abs(Balance) : decimal.Zero;

        public Period BillingPeriod { get; }
        public int DaysToBillingCycleEnd { get; }
        public bool AreAnyPendingDocuments { get; }
        public bool IsAccountLocked { get; }
        /// <summary>
        /// Passed in by the caller and not derived from Balance here, so it can differ from
        /// OverpaymentAmount &gt; 0.
        /// </summary>
        public bool HasOverpayment { get; }
        public bool IsInSafePeriod { get; }
        public bool HasPaidDocumentForCurrentPeriod { get; }
        
        public InvoiceInfo(IEnumerable<FinancialDocument> unpaidDocuments, decimal balance, Period billingPeriod,
            bool areAnyPendingDocuments, bool isAccountLocked, bool hasOverpayment, int daysToBillingCycleEnd,
            bool hasPaidDocumentForCurrentPeriod)
        {
            UnpaidDocuments = unpaidDocuments;
            Balance = balance;
            BillingPeriod = billingPeriod;
            AreAnyPendingDocuments = areAnyPendingDocuments;
            IsAccountLocked = isAccountLocked;
            HasOverpayment = hasOverpayment;
            DaysToBillingCycleEnd = daysToBillingCycleEnd;
            HasPaidDocumentForCurrentPeriod = hasPaidDocumentForCurrentPeriod;
            // Reads the BillingPeriod property, so it must come after the assignment above. A null
            // BillingPeriod passes a null start date to PaymentsHelper.IsInSafePeriod. The result
            // is computed once and does not follow later time changes.
            IsInSafePeriod = PaymentsHelper.IsInSafePeriod(BillingPeriod?.StartDate);
        }
    }
}
