/*
 * Wraps the payment data source. It maps payment method info, starts payments and records each
 * started one, and passes deactivation and recharge-limit requests through unchanged. MakePayment
 * is the only method with logic of its own, turning known server error codes into domain
 * exceptions.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Sources.Payment;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment
{
    public class PaymentService : IPaymentService
    {
        /// <summary>
        /// MakePayment matches these against FullError.Code of a failed payment request.
        /// </summary>
        private const string OUT_OF_DAILY_TRANSACTIONS_ERROR_CODE = "3cda9510-428d-4dcd-8bff-fea14a1c0278";
        private const string OUT_OF_MONTHLY_TRANSACTIONS_ERROR_CODE = "1689ceab-79d5-4ef6-adf8-314f3a656dd6";
        private const string OTHER_TRANSACTION_IS_NEW_ERROR_CODE = "c95ecaa5-0ddf-403e-9b33-7d4331c5ff12";
        private const string OTHER_TRANSACTION_IS_PENDING_ERROR_CODE = "b64a01b7-7943-4f29-8b84-858d8e07c121";
        private const string OTHER_TRANSACTION_IS_COMPLETED_ERROR_CODE = "8e2e6c9f-48be-4e19-8f2c-6332c7be95bc";

        private readonly IPaymentSource _dataSource;
        private readonly ITransactionManager _transactionManager;
        private readonly IPaymentMethodMapper _paymentMethodMapper;

        public PaymentService(IPaymentSource dataSource, ITransactionManager transactionManager, IPaymentMethodMapper paymentMethodMapper)
        {
            _dataSource = dataSource;
            _transactionManager = transactionManager;
            _paymentMethodMapper = paymentMethodMapper;
        }

        public async Task<Model.Payment.PaymentMethod.PaymentMethodsInfo> GetPaymentMethodsInfo(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            // The data strategy is passed through to the source, and the mapper converts the
            // source's result into the core model.
            var paymentMethods = await _dataSource.GetPaymentMethodsInfo(dataStrategy, actualViewModel);
            return _paymentMethodMapper.Map(paymentMethods);
        }

        /// <summary>
        /// A started payment is recorded for its products, so its status can be checked later. The
        /// server's limit and other-transaction errors become the domain exceptions the payment
        /// screens show; any other API error reaches the caller unchanged.
        /// </summary>
        public async Task<PaymentResponse> MakePayment(PaymentDetails paymentDetails, BaseViewModel actualViewModel)
        {
            try
            {
                var response = await _dataSource.MakePayment(paymentDetails, actualViewModel);
                // Recorded only after the server accepts the payment, under the id it returned. A
                // failed request leaves nothing stored.
                await _transactionManager.AddTransaction(response.Id, paymentDetails.PaymentProducts);
                return response;
            }
            catch (ApiResponseException apiResponseException)
            {
                // A missing FullError or an unknown code falls to the default branch, where the
                // bare throw rethrows the original exception.
                switch (apiResponseException.FullError?.Code)
                {
                    // Both the daily and the monthly limit become OutOfRechargeLimitException.
                    case OUT_OF_DAILY_TRANSACTIONS_ERROR_CODE:
                    case OUT_OF_MONTHLY_TRANSACTIONS_ERROR_CODE:
                        throw new OutOfRechargeLimitException();
                    // A new or pending other transaction becomes
                    // StartedTransactionExistsException, and a completed one becomes
                    // TransactionIsBlockedException.
                    case OTHER_TRANSACTION_IS_NEW_ERROR_CODE:
                    case OTHER_TRANSACTION_IS_PENDING_ERROR_CODE:
                        throw new StartedTransactionExistsException();
                    case OTHER_TRANSACTION_IS_COMPLETED_ERROR_CODE:
                        throw new TransactionIsBlockedException();
                    default:
                        throw;
                }
            }
        }

        public Task DeactivatePayment(string paymentId, BaseViewModel actualViewModel)
        {
            // Hands the source's task straight back without awaiting it; this class adds no
            // handling of its own.
            return _dataSource.DeactivatePayment(paymentId, actualViewModel);
        }

        public Task<RechargeLimits> GetRechargeLimits(DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            return _dataSource.GetRechargeLimits(dataStrategy, actualViewModel);
        }
    }
}
