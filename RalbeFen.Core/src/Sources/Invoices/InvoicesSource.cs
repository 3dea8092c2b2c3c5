/*
 * Wraps the billing and payments endpoints of the online API for the billing account the signed-in
 * user has selected. Each public method reads that account through GetActiveBillingAccount and
 * hands a lambda to the connection service's Request. Every call passes shouldRefreshToken true
 * and HttpStatusCode.Unauthorized, and most methods return only the response's Data. The account
 * is looked up again on every call, so changing the active account between calls changes which
 * account the next request targets.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Payment.Mappers;
using RalbeFen.Core.ViewModel._base;
using HttpStatusCode = System.Net.HttpStatusCode;

namespace RalbeFen.Core.Sources.Invoices
{
    public class InvoicesSource : IInvoicesSource
    {
        private readonly IUserService _userManager;
        private readonly IConnectionService _connectionService;
        /// <summary>
        /// Used only by GetInvoiceStream, to pick the CRM id that matches the invoice's billing
        /// account type.
        /// </summary>
        private readonly IInvoiceBillingCrmIdMapper _invoiceBillingCrmIdMapper;
        
        public InvoicesSource(IUserService userManager, IConnectionService connectionService, IInvoiceBillingCrmIdMapper invoiceBillingCrmIdMapper)
        {
            _connectionService = connectionService;
            _invoiceBillingCrmIdMapper = invoiceBillingCrmIdMapper;
            _userManager = userManager;
        }

        /// <summary>
        /// The caller's cacheConfig goes straight to the API call, so the caller decides how the
        /// balance is cached. Data is returned as is, so a response without data yields null.
        /// </summary>
        public async Task<BillingAccountBalanceWithCoverPages> GetBillingAccountBalanceWithCoverPages(BaseViewModel actualViewModel, CacheConfig cacheConfig)
        {
            // The account is read once into a local, so the lambda reuses this Type and AccountId
            // instead of asking the user service again.
            var activeBillingAccount = GetActiveBillingAccount();
            var balanceData = await _connectionService.Request<ApiBaseModel<BillingAccountBalanceWithCoverPages>>(
                (apiClient, cancellationToken) => apiClient.Billing.GetBillingAccountBalanceWithCoverPages(
                        activeBillingAccount.Type,
                        activeBillingAccount.AccountId, cache: cacheConfig, cancellationToken), actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);

            return balanceData.Data;
        }

        /// <summary>
        /// GetBillingCycle, GetAccountNumber, GetPresentationMedia and GetContactMediaEmail each
        /// send the same GetBillingAccount request and keep one field of it, so a screen that calls
        /// several of them makes one request per call.
        /// </summary>
        public async Task<CycleSpecification> GetBillingCycle(BaseViewModel actualViewModel)
        {
            var activeBillingAccount = GetActiveBillingAccount();
            var billingAccountResponse = await _connectionService.Request<ApiBaseModel<Api.Online.Model.Billings.BillingAccount>>(
                    (apiClient, cancellationToken) =>
                        apiClient.Billing.GetBillingAccount(activeBillingAccount.Type,
                            activeBillingAccount.AccountId, cancellationToken),
                    actualViewModel,
                    shouldRefreshToken: true,
                    HttpStatusCode.Unauthorized);

            // The null-conditional returns null instead of throwing when the response carries no
            // Data.
            return billingAccountResponse.Data?.CycleSpecification;
        }

        public async Task<string> GetAccountNumber(BaseViewModel actualViewModel)
        {
            var activeBillingAccount = GetActiveBillingAccount();
            var billingAccountResponse = await _connectionService.Request<ApiBaseModel<Api.Online.Model.Billings.BillingAccount>>(
                (apiClient, cancellationToken) =>
                    apiClient.Billing.GetBillingAccount(activeBillingAccount.Type,
                        activeBillingAccount.AccountId, cancellationToken),
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);

            // The value returned as the account number is the billing account's BankNumber field.
            return billingAccountResponse.Data?.BankNumber;
        }

        public async Task<string> GetPresentationMedia(BaseViewModel actualViewModel)
        {
            var activeBillingAccount = GetActiveBillingAccount();
            var billingAccountResponse = await _connectionService.Request<ApiBaseModel<Api.Online.Model.Billings.BillingAccount>>(
                (apiClient, cancellationToken) =>
                    apiClient.Billing.GetBillingAccount(activeBillingAccount.Type,
                        activeBillingAccount.AccountId, cancellationToken),
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);

            // Returns null when either Data or its PresentationMedia is missing.
            return billingAccountResponse.Data?.PresentationMedia?.PresentationMediaType;
        }

        public async Task<string> GetContactMediaEmail(BaseViewModel actualViewModel)
        {
            var activeBillingAccount = GetActiveBillingAccount();
            var billingAccountResponse = await _connectionService.Request<ApiBaseModel<Api.Online.Model.Billings.BillingAccount>>(
                (apiClient, cancellationToken) =>
                    apiClient.Billing.GetBillingAccount(activeBillingAccount.Type,
                        activeBillingAccount.AccountId, cancellationToken),
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);

            // Returns null when either Data or BillContactMedium is missing.
            return billingAccountResponse.Data?.BillContactMedium?.Email;
        }
        
        /// <summary>
        /// The invoice is identified by the document's own BillingAccountType, BillingAccountId and
        /// ServerId, not by the active account's AccountId. Only the CRM id is derived from the
        /// active account.
        /// </summary>
        public async Task<MemoryStream> GetInvoiceStream(FinancialDocument document, BaseViewModel actualViewModel)
        {
            var activeBillingAccount = GetActiveBillingAccount();
            // The mapper gets both the active account and the document's account type, so one
            // active account can give different CRM ids for documents of different types.
            var crmId = _invoiceBillingCrmIdMapper.GetCrmId(activeBillingAccount, document.BillingAccountType);
            var invoiceResponse = await _connectionService.Request<ApiBaseModel<MemoryStream>>(
                (apiClient, cancellationToken) => apiClient.Billing.GetInvoiceStream(document.BillingAccountType,
                    crmId, document.BillingAccountId, document.ServerId, cancellationToken), actualViewModel,
                shouldRefreshToken: true, HttpStatusCode.Unauthorized);
            
            return invoiceResponse.Data;
        }

        /// <summary>
        /// Always uses the mobile CRM id and mobile account id of the active account, whatever the
        /// account's Type is.
        /// </summary>
        public async Task<MemoryStream> GetInstalmentPlanStream(string installmentPlanId, BaseViewModel actualViewModel)
        {
            var activeBillingAccount = GetActiveBillingAccount();
            var mobileCrmId = activeBillingAccount.MobileCrmId;
            var mobileAccountId = activeBillingAccount.MobileAccountId;
            
            var installmentPlanResponse = await _connectionService.Request<ApiBaseModel<MemoryStream>>(
                (apiClient, cancellationToken) => 
                    apiClient.Billing.GetInstallmentPlanStream(mobileCrmId,
                        mobileAccountId, installmentPlanId, cancellationToken),
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);

            return installmentPlanResponse.Data;
        }

        /// <summary>
        /// Hints are keyed by the active user's CustomerId and the account's Code. The customer id
        /// is read inside the lambda, so it is taken when the lambda runs.
        /// </summary>
        public async Task<BillingNbaHints> GetBillingNbaHint(BaseViewModel actualViewModel)
        {
            var activeBillingAccount = GetActiveBillingAccount();
            var billingNbaResponse = await _connectionService.Request<ApiBaseModel<BillingNbaHints>>(
                (apiClient, cancellationToken)
                    => apiClient.Billing.GetNbaHints(_userManager.ActiveUser.CustomerId,
                        activeBillingAccount.Code, cancellationToken), actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);
            
            return billingNbaResponse.Data;
        }

        /// <summary>
        /// Both media codes are sent as their decimal text; a type of 2 becomes "2". The attachment
        /// and invoice address flags are always false. The task from Request is returned without
        /// awaiting, so the caller sees its completion and any exception.
        /// </summary>
        public Task ChangeInvoicePresentationForMobile(int type, string email, int previousMedia, string previousEmail, BaseViewModel actualViewModel)
        {
            var request = new InvoicesMediumChangeMobileRequest()
            {
                ChangeAttachmentAddress = false,
                ChangeInvoiceAddress = false, 
                Email = email, 
                InvoicesMedium = type.ToString(), 
                PreviousEmail = previousEmail,
                PreviousInvoicesMedium = previousMedia.ToString(),
            };
            return _connectionService.Request<ApiBaseModel<object>>(
                (apiClient, cancellationToken) => 
                    apiClient.Billing.ChangeInvoicePresentationForMobile(GetActiveBillingAccount().AccountId, 
                        GetActiveBillingAccount().MobileCrmId, request, cancellationToken), 
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);
        }
        
        /// <summary>
        /// Differs from the mobile variant in two ways: it uses the fixed-line account id and CRM
        /// id, and its request type has no address-change flags.
        /// </summary>
        public Task ChangeInvoicePresentationForFix(int type, string email, int previousMedia, string previousEmail, BaseViewModel actualViewModel)
        {
            var request = new InvoicesMediumChangeRequest()
            {
                Email = email, 
                InvoicesMedium = type.ToString(), 
                PreviousEmail = previousEmail,
                PreviousInvoicesMedium = previousMedia.ToString(),
            };
            
            return _connectionService.Request<Api.Online.Model.ApiBaseModel<object>>(
                (apiClient, cancellationToken) => 
                    apiClient.Billing.ChangeInvoicePresentationForFix(GetActiveBillingAccount().FixAccountId, 
                        GetActiveBillingAccount().FixCrmId, request, cancellationToken), 
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);
        }
        
        /// <summary>
        /// Goes to the Payments endpoint rather than Billing. dataStrategy is forwarded unchanged
        /// and decides how the history is fetched.
        /// </summary>
        public async Task<PaymentHistoryResponse> GetPaymentHistory(DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            var activeBillingAccount = GetActiveBillingAccount();
            var paymentHistoryResponse = await _connectionService.Request<ApiBaseModel<PaymentHistoryResponse>>(
                (apiClient, cancellationToken) =>
                    apiClient.Payments.GetPaymentHistory(activeBillingAccount.Type,
                            activeBillingAccount.AccountId, dataStrategy, cancellationToken),
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);

            return paymentHistoryResponse.Data;
        }

        /// <summary>
        /// Returns whatever account the user service holds at the time of the call. Callers
        /// dereference the result without a null check.
        /// </summary>
        private Model.BillingAccount GetActiveBillingAccount()
        {
            return _userManager.ActiveUser.ActiveBillingAccount;
        }
    }
}
