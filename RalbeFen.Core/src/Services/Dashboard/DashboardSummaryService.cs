/*
 * Turns invoice and cost data for the active billing account into dashboard summary view models,
 * leaving every construction to IDashboardSummaryFactory. The invoice path awaits the invoice
 * service and then walks a priority chain of invoice states. The cost path awaits the account
 * summary usage service with the active billing account's type and id. Both paths pass the calling
 * view model to the services and hand either it or its AnalyticsViewName to the factory.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Services.Usages.AccountSummary;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories;

namespace RalbeFen.Core.Services.Dashboard
{
    public class DashboardSummaryService : IDashboardSummaryService
    {
        private readonly IDashboardSummaryFactory _dashboardSummaryFactory;
        private readonly IInvoicesService _invoicesService;
        private readonly IAccountSummaryUsageService _accountSummaryUsageService;
        private readonly IUserService _userService;

        public DashboardSummaryService(IDashboardSummaryFactory dashboardSummaryFactory, IInvoicesService invoicesService, IAccountSummaryUsageService accountSummaryUsageService, IUserService userService)
        {
            _dashboardSummaryFactory = dashboardSummaryFactory;
            _invoicesService = invoicesService;
            _accountSummaryUsageService = accountSummaryUsageService;
            _userService = userService;
        }

        /// <summary>
        /// Passes refreshFunc to the factory unchanged, so the caller decides what a refresh does.
        /// </summary>
        public ISummaryItemViewModel GetSummaryErrorViewModel(System.Func<Task> refreshFunc)
        {
            return _dashboardSummaryFactory.CreateSummaryErrorViewModel(refreshFunc);
        }

        /// <summary>
        /// The first matching state wins: locked account, then a positive balance, then
        /// overpayment, then a paid document, then the safe period, then the paid fallback. For
        /// example, Balance 0 with HasOverpayment true and IsInSafePeriod false gives the
        /// overpayment view built with DaysToBillingCycleEnd. A zero or negative balance never
        /// reaches the balance summary.
        /// </summary>
        public async Task<ISummaryItemViewModel> GetSummaryViewModelForInvoices(BaseViewModel actualViewModel)
        {
            InvoiceInfo invoiceInfo = await _invoicesService.GetInvoiceInfo(actualViewModel);

            if (invoiceInfo.IsAccountLocked)
            {
                return _dashboardSummaryFactory.CreateAccountLockViewModel(invoiceInfo, actualViewModel.AnalyticsViewName);
            }

            if (invoiceInfo.Balance > 0)
            {
                return _dashboardSummaryFactory.CreateSummaryInfoViewModel(invoiceInfo, actualViewModel.AnalyticsViewName);
            }

            if (invoiceInfo.HasOverpayment)
            {
                // Two overloads of one factory method are used: the billing period inside the safe
                // period, and the days left in the cycle outside it.
                return invoiceInfo.IsInSafePeriod
                    ? _dashboardSummaryFactory.CreatePaidWithOverpaymentViewModel(invoiceInfo.OverpaymentAmount, invoiceInfo.BillingPeriod, actualViewModel.AnalyticsViewName)
                    : _dashboardSummaryFactory.CreatePaidWithOverpaymentViewModel(invoiceInfo.OverpaymentAmount, invoiceInfo.DaysToBillingCycleEnd, actualViewModel.AnalyticsViewName);
            }

            if (invoiceInfo.HasPaidDocumentForCurrentPeriod)
            {
                return _dashboardSummaryFactory.CreateInvoicesPaidViewModel(invoiceInfo.DaysToBillingCycleEnd, actualViewModel.AnalyticsViewName);
            }

            if (invoiceInfo.IsInSafePeriod)
            {
                return _dashboardSummaryFactory.CreateInvoicesWaitingViewModel(invoiceInfo.BillingPeriod, actualViewModel.AnalyticsViewName);
            }

            // No invoice for current period
            // or something went wrong (then we assume that everything is paid and go forward).
            return _dashboardSummaryFactory.CreateInvoicesPaidViewModel(invoiceInfo.DaysToBillingCycleEnd, actualViewModel.AnalyticsViewName);
        }

        public async Task<ISummaryItemViewModel> GetSummaryViewModelForAccountCurrentCosts(BaseViewModel actualViewModel)
        {
            // The active billing account is read before the await, so the request and its type and
            // id match the account that was active when the call was made.
            Model.BillingAccount billingAccount = _userService.ActiveUser.ActiveBillingAccount;
            AccountCurrentCost accountCurrentCost = await _accountSummaryUsageService.GetAccountCurrentCosts(billingAccount.Type, billingAccount.AccountId, actualViewModel);
            return _dashboardSummaryFactory.CreateAccountCurrentCostViewModel(accountCurrentCost, actualViewModel);
        }
    }
}
