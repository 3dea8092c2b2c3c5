/*
 * Declares billing data queries: financial documents by payment status, account number, billing
 * cycle dates and month name, invoice info, overrun and payment history. Every member except
 * GetBillingAccountCode is asynchronous and takes the calling view model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;

namespace RalbeFen.Core.Services.Invoices
{
    public interface IInvoicesService
    {
        Task<IEnumerable<FinancialDocument>> GetDocumentsForStatus(PaymentStatus status, BaseViewModel actualViewModel);
        Task<string> GetAccountNumber(BaseViewModel actualViewModel);
        /// <summary>
        /// When withEndDayToday is omitted, it is false.
        /// </summary>
        Task<Period> GetActiveBillingCycleDates(BaseViewModel actualViewModel, bool withEndDayToday = false);
        Task<InvoiceInfo> GetInvoiceInfo(BaseViewModel actualViewModel);
        Task<InvoiceOverrun> TryGetOverrun(BaseViewModel actualViewModel);
        Task<InvoiceOverrun> GetOverrun(BaseViewModel actualViewModel);
        Task<string> GetActiveBillingCycleMonthName(BaseViewModel actualViewModel);
        string GetBillingAccountCode();
        Task<IList<PaymentHistoryViewModel>> GetPaymentHistory(BaseViewModel actualViewModel);
    }
}
