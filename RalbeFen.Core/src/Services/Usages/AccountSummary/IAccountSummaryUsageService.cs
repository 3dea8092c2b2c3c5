/*
 * Declares the account-level usage lookups, a summary item and the current costs, for a billing
 * type and account id.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Account;

namespace RalbeFen.Core.Services.Usages.AccountSummary
{
    public interface IAccountSummaryUsageService
    {
        Task<AccountUsageSummaryItem> GetAccountUsageSummaryItem(BillingType accountType, string accountId, BaseViewModel actualViewModel);
        Task<AccountCurrentCost> GetAccountCurrentCosts(BillingType accountType, string accountId, BaseViewModel actualViewModel);
    }
}
