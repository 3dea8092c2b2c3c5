/*
 * Contract for billing screens. It reads balances, billing cycle and account data, returns invoice
 * and instalment plan documents as MemoryStream objects, reads payment history, and changes
 * invoice presentation separately for mobile and fixed services.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.ViewModel._base;
using System.IO;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Invoices
{
    public interface IInvoicesSource
    {
        /// <summary>
        /// Takes a full CacheConfig, unlike GetPaymentHistory, which takes a DataStrategy.
        /// </summary>
        Task<BillingAccountBalanceWithCoverPages> GetBillingAccountBalanceWithCoverPages(BaseViewModel actualViewModel, CacheConfig cacheConfig);
        Task<CycleSpecification> GetBillingCycle(BaseViewModel actualViewModel);
        Task<string> GetAccountNumber(BaseViewModel actualViewModel);

        Task<string> GetPresentationMedia(BaseViewModel actualViewModel);

        Task<string> GetContactMediaEmail(BaseViewModel actualViewModel);

        /// <summary>
        /// The FinancialDocument here is the type IFinancialDocumentMapper builds from a CoverPage.
        /// </summary>
        Task<MemoryStream> GetInvoiceStream(FinancialDocument document, BaseViewModel actualViewModel);

        Task<MemoryStream> GetInstalmentPlanStream(string installmentPlanId, BaseViewModel actualViewModel);

        Task<BillingNbaHints> GetBillingNbaHint(BaseViewModel actualViewModel);

        /// <summary>
        /// The new media type and email are sent together with the previous media and previous
        /// email. Media is an int here, while GetPresentationMedia returns a string.
        /// </summary>
        Task ChangeInvoicePresentationForMobile(int type, string email, int previousMedia, string previousEmail, BaseViewModel actualViewModel);
        /// <summary>
        /// Same parameter order as the mobile variant, so the two differ only in the service they
        /// target.
        /// </summary>
        Task ChangeInvoicePresentationForFix(int type, string email, int previousMedia, string previousEmail, BaseViewModel actualViewModel);
        Task<PaymentHistoryResponse> GetPaymentHistory(DataStrategy dataStrategy, BaseViewModel actualViewModel);
    }
}
