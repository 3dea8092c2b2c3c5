/*
 * Empty-state item for the unpaid-invoices list, built in one of two ways. The integer constructor
 * keeps the default description and stores the days left in the billing cycle with their formatted
 * text. The DateTime constructor replaces the description with a waiting message that names the
 * lowercased month of the given date, blanks the formatted days and leaves DaysToBillingCycleEnd
 * at 0. Both constructors finish in SetProperties, which copies the usage command and availability
 * and fills the overpayment amount and currency only when the invoice info reports an overpayment.
 */
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using System;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class UnpaidEmptyStateItem : BaseItem
    {
        public int DaysToBillingCycleEnd { get; }
        public string DaysToBillingCycleEndFormatted { get; }
        public string Description { get; } = Wording.PAGE_PAYMENTS_NO_UNPAID_INVOICES_DESCRIPTION;
        public bool WithOverpayment { get; private set; }
        public bool IsUsageAvailable { get; private set; }
        public string Currency { get; private set; }
        public string OverpaymentAmountFormatted { get; private set; }
        public IMvxAsyncCommand UsageCommand { get; private set; }

        public UnpaidEmptyStateItem(int daysToBillingCycleEnd, IMvxAsyncCommand usageCommand, InvoiceInfo invoiceInfo, bool isUsageAvailable)
        {
            // The days string is produced by StringHelpers.GetDaysString from the raw count.
            DaysToBillingCycleEndFormatted = StringHelpers.GetDaysString(daysToBillingCycleEnd);
            DaysToBillingCycleEnd = daysToBillingCycleEnd;
            SetProperties(usageCommand, invoiceInfo, isUsageAvailable);
        }

        public UnpaidEmptyStateItem(DateTime daysToNextInvoice, IMvxAsyncCommand usageCommand, InvoiceInfo invoiceInfo, bool isUsageAvailable)
        {
            // Only the month name of this date is used in the description; the day and year are
            // ignored.
            var nextInvoiceDateString = daysToNextInvoice.GetTranslatedMonthName().ToLower();
            Description = string.Format(Wording.PAGE_PAYMENTS_WAITING_INVOICES_DESCRIPTION, nextInvoiceDateString);
            DaysToBillingCycleEndFormatted = String.Empty;
            SetProperties(usageCommand, invoiceInfo, isUsageAvailable);
        }

        private void SetProperties(IMvxAsyncCommand usageCommand, InvoiceInfo invoiceInfo, bool isUsageAvailable)
        {
            WithOverpayment = invoiceInfo.HasOverpayment;
            UsageCommand = usageCommand;
            IsUsageAvailable = isUsageAvailable;
            
            // Without an overpayment, OverpaymentAmountFormatted and Currency stay null.
            if (!WithOverpayment)
            {
                return;
            }
            
            OverpaymentAmountFormatted = string.Format(Wording.CURRENCY_FORMAT_STRING, invoiceInfo.OverpaymentAmount);
            Currency = Wording.CURRENCY_UNIT;
        }
    }
}
