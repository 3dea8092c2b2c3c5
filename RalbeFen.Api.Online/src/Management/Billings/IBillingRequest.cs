/*
 * Declares billing-account reads, invoice-presentation changes and document downloads. Accounts
 * are addressed by a BillingType plus an account id. The briefs read takes a DataStrategy, while
 * the balance read takes a CacheConfig instead. Invoice and installment-plan files come back as a
 * MemoryStream wrapped in ApiBaseModel.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Billings;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Billings
{
    public interface IBillingRequest
    {
        Task<ApiBaseModel<IList<BillingAccountBrief>>> GetBillingAccountBriefs(string customerId, DataStrategy dataStrategy, CancellationToken token);
        Task<ApiBaseModel<BillingAccount>> GetBillingAccount(BillingType accountType, string accountId, CancellationToken token);
        Task<ApiBaseModel<BillingAccountBalanceWithCoverPages>> GetBillingAccountBalanceWithCoverPages(BillingType accountType, string accountId, CacheConfig cache, CancellationToken token);
        /// <summary>
        /// Mobile and fix accounts have separate change methods with different request types:
        /// InvoicesMediumChangeMobileRequest here and InvoicesMediumChangeRequest below.
        /// </summary>
        Task<ApiBaseModel<object>> ChangeInvoicePresentationForMobile(string accountId, string customerId, InvoicesMediumChangeMobileRequest request, CancellationToken token);
        Task<ApiBaseModel<object>> ChangeInvoicePresentationForFix(string fixAccountId, string customerId, InvoicesMediumChangeRequest request, CancellationToken token);
        /// <summary>
        /// Takes an InvoiceBillingType rather than BillingType, together with crm, account and
        /// invoice ids.
        /// </summary>
        Task<ApiBaseModel<MemoryStream>> GetInvoiceStream(InvoiceBillingType invoiceBillingType, string crmId, string accountId, string invoiceId, CancellationToken token);
        Task<ApiBaseModel<MemoryStream>> GetInstallmentPlanStream(string crmId, string accountId, string instalmentPlanId, CancellationToken token);
        Task<ApiBaseModel<BillingNbaHints>> GetNbaHints(string customerId, string accountCode, CancellationToken token);
    }
}
