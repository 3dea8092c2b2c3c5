using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Utils.Extensions;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Billings
{
    /// <summary>
    /// Billing account, document and hint calls. The document downloads and the invoice-setting
    /// changes always use NoCache.
    /// </summary>
    public class BillingRequest : IBillingRequest
    {
        private readonly IApiRequest _apiRequest;

        public BillingRequest(IApiRequest apiRequest)
        {
            _apiRequest = apiRequest;
        }

        /// <summary>
        /// API with URL '/billingManagement/v2/billingAccounts/briefs' and method GET.
        ///</summary>
        ///<param name="customerId">customerId</param>
        ///<param name="dataStrategy">cache strategies to use</param>
        ///<param name="token">cancellation Token</param>
        public Task<ApiBaseModel<IList<BillingAccountBrief>>> GetBillingAccountBriefs(string customerId, DataStrategy dataStrategy, CancellationToken token)
        {
            var queryParams = new Dictionary<string, string>
            {
                { "customerId", customerId }
            };

            return _apiRequest.GetAsync<IList<BillingAccountBrief>>("billingManagement/v2/billingAccounts/briefs", token, "BILLING_ACCOUNT_BRIEFS_URL", queryParams, null, new CacheConfig(dataStrategy));
        }

        ///<param name="accountType">billing account detailed information</param>
        ///<param name="accountId">id of the account</param>
        ///<param name="token">cancellation Token</param>
        public Task<ApiBaseModel<BillingAccount>> GetBillingAccount(BillingType accountType, string accountId, CancellationToken token)
        {
            // The path uses the service's own billing type name from GetMSBillingType, not the
            // enum's C# name.
            string msBillingType = accountType.GetMSBillingType();
            string path = $"billingManagement/v1/billingAccounts/{msBillingType}/{accountId}";

            // This is called without a CacheConfig, so the IApiRequest defaults decide caching.
            return _apiRequest.GetAsync<BillingAccount>(path, token, "BILLING_ACCOUNT_URL");
        }

        public Task<ApiBaseModel<BillingAccountBalanceWithCoverPages>> GetBillingAccountBalanceWithCoverPages(BillingType accountType, string accountId, CacheConfig cache, CancellationToken token)
        {
            string msBillingType = accountType.GetMSBillingType();
            string path = $"billingManagement/v1/billingAccounts/accountBalanceWithCoverPages/{msBillingType}/{accountId}";

            // The caller supplies the whole CacheConfig here, unlike the other methods, which
            // build one from a DataStrategy.
            return _apiRequest.GetAsync<BillingAccountBalanceWithCoverPages>(path, token, "BILLING_ACCOUNT_BALANCE_WITH_COVER_PAGES_URL", cacheConfig: cache);
        }

        /// <summary>
        /// API with URL /customerManagement/v1/mobile/customer/{customerId}/accounts/{accountCode}/invoiceMediumEmail and method POST.
        /// Consumer can call this API operation to specify if the Customer should receive the invoices by email. If invoices are to be sent by email, an email address needs to be specified.
        ///</summary>
        ///<param name="accountId">accountId</param>
        ///<param name="customerId">customerId</param>
        ///<param name="request">request to change invoice presentation</param>
        ///<param name="token">cancellation Token</param>
        public Task<ApiBaseModel<object>> ChangeInvoicePresentationForMobile(string accountId, string customerId, InvoicesMediumChangeMobileRequest request, CancellationToken token) 
            => _apiRequest.PostJsonAsync<object>("customerManagement/v1/mobile/customer/" + customerId + "/accounts/" + accountId + "/invoiceMediumEmail", request, token, apiRequestName: "POST_BILLING_MOBILE_INVOICE_SETTING_URL", cacheConfig: new CacheConfig(DataStrategy.NoCache));

        /// <summary>
        /// The path segment is customer without mobile, which distinguishes it from the mobile
        /// variant above. NoCache is kept because of the 304 note inline.
        /// </summary>
        public Task<ApiBaseModel<object>> ChangeInvoicePresentationForFix(string fixAccountId, string customerId, InvoicesMediumChangeRequest request, CancellationToken token)
        => _apiRequest.PostJsonAsync<object>("customerManagement/v1/customer/" + customerId + "/accounts/" + fixAccountId + "/invoiceMediumEmail", request, token, apiRequestName: "POST_BILLING_FIX_INVOICE_SETTING_URL", cacheConfig: new CacheConfig(DataStrategy.NoCache /* this is important otherwise, we'll have 304 every time*/ ));

        /// <summary>
        /// API with URL '/billingManagement/v1/customerBills/{customerBillType}/printout' and method GET.
        /// Get the printout of an account invoice, credit note or payment order
        /// </summary>
        public async Task<ApiBaseModel<MemoryStream>> GetInvoiceStream(InvoiceBillingType invoiceBillingType, string crmId, string accountId, string invoiceId, CancellationToken token)
        {
            // The crmId is sent under the key customerId here, while the instalment call sends it
            // as customerCrmId.
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                { "customerId", crmId },
                { "accountId", accountId },
                { "id", invoiceId }
            };

            // The body comes back as a MemoryStream, and NoCache means the document is always
            // fetched again.
            return await _apiRequest.GetAsync<MemoryStream>($"billingManagement/v1/customerBills/{invoiceBillingType.ToName()}/printout", token, "BILLING_CUSTOMER_BILLS_PRINTOUT", queryParams, 
                cacheConfig: new CacheConfig(DataStrategy.NoCache));
        }

        public async Task<ApiBaseModel<MemoryStream>> GetInstallmentPlanStream(string crmId, string accountId, string instalmentPlanId, CancellationToken token)
        {

            // These key names are the instalment service's parameter names, and they differ from
            // the invoice printout keys.
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                { "customerCrmId", crmId },
                { "accountId", accountId },
                { "instalmentPlanId", instalmentPlanId }
            };

            // The endpoint is a fixed path, and the plan is chosen only by the query parameters.
            return await _apiRequest.GetAsync<MemoryStream>($"instalmentManagement/v1/mobile/instalments", token, "BILLING_NON_TELCO_INSTALLMENT_PLAN_URL",
                queryParams, cacheConfig: new CacheConfig(DataStrategy.NoCache));
        }

        public async Task<ApiBaseModel<BillingNbaHints>> GetNbaHints(string customerId, string accountCode, CancellationToken token)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
               { "customerId", customerId },
               { "accountCode", accountCode }
            };

            // The hints are requested without a cache config, so the IApiRequest defaults apply.
            return await _apiRequest.GetAsync<BillingNbaHints>($"billingManagement/v1/nbaHints", token
                , "BILLING_NBA_HINTS_URL", queryParams);
        }
    }
}
