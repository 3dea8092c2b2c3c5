/*
 * Builds dashboard summary view models for these invoice states: account lock, summary info, all
 * paid, waiting, paid with overpayment, and current account cost. It inherits the error view model
 * creator from the base factory. Every method except the current-cost one takes a parent analytics
 * name.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories
{
    public interface IDashboardSummaryFactory : IBaseDashboardSummaryFactory
    {
        LockInfoViewModel CreateAccountLockViewModel(InvoiceInfo invoiceInfo, string parentAnalyticName);
        SummaryInfoViewModel CreateSummaryInfoViewModel(InvoiceInfo invoiceInfo, string parentAnalyticName);
        SummaryAllDoneViewModel CreateInvoicesPaidViewModel(int daysToNextInvoice, string parentAnalyticName);
        SummaryWaitingViewModel CreateInvoicesWaitingViewModel(Period periodBillingDate, string parentAnalyticName);
        /// <summary>
        /// The two overloads build the same overpayment view model type. They differ only in
        /// whether the next invoice is given as a day count or as a billing Period.
        /// </summary>
        SummaryUpArrowViewModel CreatePaidWithOverpaymentViewModel(decimal overpaymentAmount, int daysToNextInvoice, string parentAnalyticName);
        SummaryUpArrowViewModel CreatePaidWithOverpaymentViewModel(decimal overpaymentAmount, Period periodBillingDate, string parentAnalyticName);
        /// <summary>
        /// Takes the current base view model instead of an analytics name.
        /// </summary>
        SummaryAdditionalInfoViewModel CreateAccountCurrentCostViewModel(AccountCurrentCost accountCurrentCost, BaseViewModel actualViewModel);
    }
}
