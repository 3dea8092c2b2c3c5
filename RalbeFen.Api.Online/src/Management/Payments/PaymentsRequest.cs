/*
 * Manages payment methods and payments through the shared IApiRequest and reads recharge limits
 * and billing-account payment history. Reads of methods, limits and history use the caller's
 * DataStrategy. Posting a payment and reading one payment always use NoCache, so a payment status
 * is never served from cache.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Api.Online.Utils.Extensions;
using System.Threading;

namespace RalbeFen.Api.Online.Management.Payments
{
    public class PaymentsRequest : IPaymentsRequest
    {
        private readonly IApiRequest _apiRequest;

        public PaymentsRequest(IApiRequest apiRequest) => _apiRequest = apiRequest;

        public Task<ApiBaseModel<PaymentMethodsInfo>> GetPaymentMethods(DataStrategy dataStrategy, CancellationToken token) =>
            _apiRequest.GetAsync<PaymentMethodsInfo>(
                $"paymentsManagement/v1/paymentMethods",
                token,
                "PAYMENT_PARTY_METHODS_URL",
                cacheConfig: new CacheConfig(dataStrategy));

        /// <summary>
        /// The delete reply is not inspected and Unit is returned; failures surface as exceptions
        /// from DeleteJsonAsync.
        /// </summary>
        public async Task<Unit> DeletePaymentMethod(string paymentMethodId, CancellationToken token)
        {
            await _apiRequest.DeleteJsonAsync(
                $"paymentsManagement/v1/paymentMethods/{paymentMethodId}",
                token,
                "PAYMENT_DELETE_URL");

            return Unit.Instance;
        }

        public Task<ApiBaseModel<PaymentResponse>> PostPayment(PaymentRequest paymentRequest, CancellationToken token) =>
            _apiRequest.PostJsonAsync<PaymentResponse>(
                $"paymentsManagement/v1/payments",
                paymentRequest,
                token,
                "PAYMENT_POST_URL",
                cacheConfig: new CacheConfig(DataStrategy.NoCache));

        /// <summary>
        /// NoCache means repeated polls of the same payment id always reach the service.
        /// </summary>
        public Task<ApiBaseModel<PaymentResponse>> GetPayment(string paymentId, CancellationToken token) =>
            _apiRequest.GetAsync<PaymentResponse>(
                $"paymentsManagement/v1/payments/{paymentId}",
                token,
                "PAYMENT_URL",
                cacheConfig: new CacheConfig(DataStrategy.NoCache));

        public Task<ApiBaseModel<RechargeLimits>> GetRechargeLimits(DataStrategy dataStrategy, CancellationToken token) =>
            _apiRequest.GetAsync<RechargeLimits>(
                $"paymentsManagement/v1/limits/prepaidRecharge",
                token,
                "RECHARGE_LIMITS",
                cacheConfig: new CacheConfig(dataStrategy));

        /// <summary>
        /// GetMSBillingType converts the enum into the path segment the billing service expects,
        /// before the account id.
        /// </summary>
        public Task<ApiBaseModel<PaymentHistoryResponse>> GetPaymentHistory(Enums.BillingType accountType, string accountId, DataStrategy dataStrategy, CancellationToken token) =>
            _apiRequest.GetAsync<PaymentHistoryResponse>(
                $"billingManagement/v1/billingAccounts/{accountType.GetMSBillingType()}/{accountId}/payments",
                token,
                "PAYMENT_HISTORY_URL",
                cacheConfig: new CacheConfig(dataStrategy));
    }
}
