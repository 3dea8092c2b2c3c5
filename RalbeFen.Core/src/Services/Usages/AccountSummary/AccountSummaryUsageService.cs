/*
 * Exposes an account's current costs in two shapes, both read from the usages source on every
 * call. GetAccountCurrentCosts wraps the source result in an AccountCurrentCost.
 * GetAccountUsageSummaryItem gives the same cost data, together with the active billing cycle
 * dates from the invoices service, to the usages factory, which builds the summary item.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Usages;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Account;

namespace RalbeFen.Core.Services.Usages.AccountSummary
{
    public class AccountSummaryUsageService : IAccountSummaryUsageService
    {
        private readonly IUsagesSource _usagesSource;
        private readonly IUsagesFactory _usagesFactory;
        private readonly RalbeFen.Core.Services.Invoices.IInvoicesService _invoicesService;

        public AccountSummaryUsageService(IUsagesFactory usagesFactory, IUsagesSource usagesSource, RalbeFen.Core.Services.Invoices.IInvoicesService invoicesService)
        {
            _usagesFactory = usagesFactory;
            _usagesSource = usagesSource;
            _invoicesService = invoicesService;
        }

        public async Task<AccountCurrentCost> GetAccountCurrentCosts(BillingType accountType, string accountId, BaseViewModel actualViewModel)
        {
            var accountCurrentCosts = await _usagesSource.GetAccountCurrentCosts(accountType, accountId, actualViewModel);
            // A missing source result comes back as null rather than an empty AccountCurrentCost,
            // so callers must check for null.
            if (accountCurrentCosts == null)
                return null;

            return new AccountCurrentCost(accountCurrentCosts);
        }

        public async Task<AccountUsageSummaryItem> GetAccountUsageSummaryItem(BillingType accountType, string accountId, BaseViewModel actualViewModel)
        {
            // Unlike GetAccountCurrentCosts there is no null check here, so a null cost reaches
            // the factory as is. The cost read and the billing cycle read are awaited one after
            // the other.
            var accountCurrentCost = await _usagesSource.GetAccountCurrentCosts(accountType, accountId, actualViewModel);
            var usagePeriod = await _invoicesService.GetActiveBillingCycleDates(actualViewModel);
            return _usagesFactory.CreateAccountUsageSummaryItem(accountCurrentCost, usagePeriod);
        }
    }
}
