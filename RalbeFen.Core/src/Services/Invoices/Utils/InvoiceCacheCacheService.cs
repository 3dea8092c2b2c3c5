/*
 * Decides how long the active billing account's invoice data may be cached and records on that
 * account whether a daily cache is allowed. SetActiveBillingAccountIsInvoicesCacheDaily maps the
 * account's cover pages to documents and lets the pending-documents manager update their pending
 * state. It allows the daily cache only when nothing is pending and the balance counts as paid,
 * then saves the account. CreateCacheConfigForActiveBillingAccount combines that flag with the
 * stored end and last-request dates to pick a cache length, and updates those dates on the account
 * in memory.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Invoices.Mappers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.Invoices.Utils
{
    public class InvoiceCacheCacheService : IInvoiceCacheService
    {
        private const int FOUR_HOURS_IN_MINUTES = 240;
        private const int HOUR_IN_MINUTES = 60;
        
        private readonly IUserService _userManager;
        private readonly IFinancialDocumentMapper _financialDocumentMapper;
        private readonly IPendingDocumentsManager _documentsManager;
        private readonly IDataBase _dataBase;

        public InvoiceCacheCacheService(IUserService userManager,
            IFinancialDocumentMapper financialDocumentMapper,
            IPendingDocumentsManager documentsManager,
            IDataBase dataBase)
        {
            _userManager = userManager;
            _financialDocumentMapper = financialDocumentMapper;
            _documentsManager = documentsManager;
            _dataBase = dataBase;
        }

        public CacheConfig CreateCacheConfigForActiveBillingAccount(DateTime billingCycleDateEnd)
        {
            // Taken when the stored end date is not after the given one and the daily flag is off.
            // The new end date is stored and a four-hour cache is returned.
            if (CheckAreInvoicesCacheDailyAndIsNewBillingCycle(billingCycleDateEnd))
            {
                _userManager.ActiveUser.ActiveBillingAccount.CurrentEndBillingDate = billingCycleDateEnd;
                _userManager.ActiveUser.ActiveBillingAccount.LastPaymentRequestDate = TimeProvider.Current.Now;

                return new CacheConfig(DataStrategy.NoCache, FOUR_HOURS_IN_MINUTES);
            }

            // Taken only when the daily flag is on and either the end date matches or the last
            // request was today. The cache then runs until the end of the day.
            if (CheckAreInvoicesCacheDailyAndItIsStillTheSameBillingCycle(billingCycleDateEnd))
            {
                _userManager.ActiveUser.ActiveBillingAccount.LastPaymentRequestDate = TimeProvider.Current.Now;

                return new CacheConfig(DataStrategy.NoCache, CalculateCacheTime());
            }

            // Reached, for example, when the flag is off and the stored end date is later than the
            // given one. Here no cache length is passed and no dates change.
            return new CacheConfig(DataStrategy.NoCache);
        }
        
        public async Task SetActiveBillingAccountIsInvoicesCacheDaily(
            BillingAccountBalanceWithCoverPages activeBillingAccountBalanceWithCoverPages)
        {
            // Without an active account or balance data, both the flag and the stored account are
            // left as they were.
            if (_userManager.ActiveUser.ActiveBillingAccount == null ||
                activeBillingAccountBalanceWithCoverPages == null)
            {
                return;
            }

            // The pending check runs before the flag is computed, and it also makes the manager
            // prune and update its stored documents.
            var isAnyDocumentInPending = await IsAnyDocumentInPending(activeBillingAccountBalanceWithCoverPages);

            _userManager.ActiveUser.ActiveBillingAccount.AreInvoicesCacheDaily = !isAnyDocumentInPending &&
                                                                                  CheckActiveBillingAccountBalanceWithCoverPagesIsPaid(
                                                                                      activeBillingAccountBalanceWithCoverPages);
            // Writes the account, including any date changes made earlier in memory by
            // CreateCacheConfigForActiveBillingAccount.
            await _dataBase.SaveChangesInTable(
                _userManager.ActiveUser.ActiveBillingAccount);
        }
        
        private bool CheckAreInvoicesCacheDailyAndIsNewBillingCycle(DateTime billingCycleDateEnd)
        {
            return _userManager.ActiveUser.ActiveBillingAccount.CurrentEndBillingDate <= billingCycleDateEnd &&
                   !_userManager.ActiveUser.ActiveBillingAccount.AreInvoicesCacheDaily;
        }
        
        private bool CheckAreInvoicesCacheDailyAndItIsStillTheSameBillingCycle(DateTime billingCycleDateEnd)
        {
            if (_userManager.ActiveUser.ActiveBillingAccount.CurrentEndBillingDate == billingCycleDateEnd ||
                _userManager.ActiveUser.ActiveBillingAccount.LastPaymentRequestDate.Date == TimeProvider.Current.Now.Date)
            {
                return _userManager.ActiveUser.ActiveBillingAccount.AreInvoicesCacheDaily;
            }

            return false;
        }
        
        private async Task<bool> IsAnyDocumentInPending(BillingAccountBalanceWithCoverPages activeBillingAccountBalanceWithCoverPages)
        {
            var documents =
                activeBillingAccountBalanceWithCoverPages.CoverPages.Where(pages => pages is not null).Select(
                    coverPage => _financialDocumentMapper.Map(coverPage)).ToList();

            await _documentsManager.UpdateStatus(documents);

            return documents.Any(vm => vm.IsPending);
        }
        
        private static bool CheckActiveBillingAccountBalanceWithCoverPagesIsPaid(BillingAccountBalanceWithCoverPages activeBillingAccountBalanceWithCoverPages)
        {
            // Counts as paid when at least one cover page is paid and the remaining amount is zero
            // or less. A missing balance or amount makes the lifted comparison false.
            return
                activeBillingAccountBalanceWithCoverPages.CoverPages.Any(a => a.Paid) &&
                activeBillingAccountBalanceWithCoverPages.AccountBalance?.RemainingAmount?.Value <= 0;
        }

        private static int CalculateCacheTime()
        {
            // end is the last tick of today (23:59:59.9999999), so the result is always 23 * 60 +
            // 59 = 1439 minutes, whatever the current time.
            var end = TimeProvider.Current.Today.AddDays(1).AddTicks(-1);

            return end.Hour * HOUR_IN_MINUTES + end.Minute;
        }
    }
}
