/*
 * Wraps the payment API calls in the connection service. Each method passes it a lambda over the
 * API client and a cancellation token, plus the calling view model, a token-refresh flag and the
 * HTTP status that forces a sign-out. All methods but DeactivatePayment return the response's Data
 * unchanged. MakePayment is the only method that uses the other two services: it fetches the
 * confirmation email first, then has the factory build the request. The class keeps no state
 * beyond the three injected services.
 */
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Sources.Payment.Factory;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Payment
{
    /// <summary>
    /// Handles payment methods, invoice and top-up payments, payment status and recharge limits.
    /// </summary>
    public class PaymentSource : IPaymentSource
    {
        /// <summary>
        /// Sends every request in this class, so changes to its sign-out or refresh behaviour
        /// affect all five methods.
        /// </summary>
        private readonly IConnectionService _cs;
        /// <summary>
        /// Used only by MakePayment to turn the caller's payment details and the email into the
        /// posted payment.
        /// </summary>
        private readonly IPaymentRequestFactory _paymentRequestFactory;
        private readonly IPaymentConfirmationEmailService _confirmationEmailService;

        public PaymentSource(IConnectionService connectionService, IPaymentRequestFactory paymentRequestFactory, IPaymentConfirmationEmailService confirmationEmailService)
        {
            _cs = connectionService;
            _paymentRequestFactory = paymentRequestFactory;
            _confirmationEmailService = confirmationEmailService;
        }

        public async Task<PaymentMethodsInfo> GetPaymentMethodsInfo(DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            // Only this call treats 403 rather than 401 as the status that forces a sign-out.
            var response = await _cs.Request((apiClient, cancellationToken) => apiClient.Payments.GetPaymentMethods(dataStrategy, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Forbidden);
            return response.Data;
        }

        public async Task<PaymentResponse> MakePayment(PaymentDetails paymentDetails, BaseViewModel actualViewModel)
        {
            // The confirmation email must be resolved before the request is built, because the
            // factory puts it into the payment.
            var confirmationEmail = await _confirmationEmailService.GetDefaultOrDecryptConfirmationEmail();
            // The payment object built here is captured by the lambda below, so the request sends
            // exactly this instance.
            var payment = _paymentRequestFactory.CreateRequest(paymentDetails, confirmationEmail);
            var response = await _cs.Request((apiClient, cancellationToken) => apiClient.Payments.PostPayment(payment, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);
            return response.Data;
        }

        public async Task DeactivatePayment(string paymentId, BaseViewModel actualViewModel)
        {
            // Nothing from the response is returned, so callers learn only that the call finished
            // without throwing.
            await _cs.Request((apiClient, cancellationToken) => apiClient.Payments.DeletePaymentMethod(paymentId, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);
        }

        public async Task<PaymentResponse> GetPaymentStatus(string paymentId,BaseViewModel actualViewModel)
        {
            // The supplied cancellation token is ignored, so a status poll cannot be cancelled
            // once sent.
            var response = await _cs.Request((apiClient, cancellationToken) => apiClient.Payments.GetPayment(paymentId, CancellationToken.None), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);
            return response.Data;
        }

        public async Task<RechargeLimits> GetRechargeLimits(DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            // The data strategy is forwarded unchanged to the API client, as in
            // GetPaymentMethodsInfo, but here a 401 rather than a 403 forces the sign-out.
            var response = await _cs.Request((apiClient, cancellationToken) => apiClient.Payments.GetRechargeLimits(dataStrategy, cancellationToken), actualViewModel, shouldRefreshToken: true,HttpStatusCode.Unauthorized);
            return response.Data;
        }
    }
}
