/*
 * Declares invoice cache setup for the active billing account: a cache config derived from the
 * billing cycle end date, and an async call that sets daily invoice caching from balance data.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Utils;

namespace RalbeFen.Core.Services.Invoices.Utils
{
    public interface IInvoiceCacheService
    {
        CacheConfig CreateCacheConfigForActiveBillingAccount(System.DateTime billingCycleDateEnd);
        Task SetActiveBillingAccountIsInvoicesCacheDaily(BillingAccountBalanceWithCoverPages activeBillingAccountBalanceWithCoverPages);
    }
}
