/*
 * Simulates the payments API without injected services. Payment methods, payments and polling use
 * values built in code, recharge limits come through JsonHelpers.ReadJsonFile, and history throws
 * NotAvailableInDemoException. The only state is a static counter that GetPayment flips to produce
 * a poll sequence; it is shared by every instance in the process and touched by no other method.
 * PostPayment and GetPayment do not read each other's results, and both always report Id "1".
 */
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Management.Payments;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Api.Online.Utils.Helpers;
using RalbeFen.Demo.Exceptions;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoPaymentsRequest : IPaymentsRequest
    {
        /// <summary>
        /// Holds only 0 or 1: GetPayment moves it from 0 to 1 and back to 0. Because it is static,
        /// interleaved polls from different instances or different payments advance the same
        /// sequence.
        /// </summary>
        private static int _paymentStatusCallCount;

        /// <summary>
        /// A fresh PaymentMethodsInfo is built on each call, so changes a caller makes to the list
        /// do not show up later.
        /// </summary>
        public Task<ApiBaseModel<PaymentMethodsInfo>> GetPaymentMethods(DataStrategy dataStrategy, CancellationToken token) => Task.FromResult(new ApiBaseModel<PaymentMethodsInfo> { Data = GetBasePaymentInformation() });

        /// <summary>
        /// Deletion has no effect, and GetPaymentMethods still lists every id afterwards.
        /// </summary>
        public Task<Unit> DeletePaymentMethod(string paymentMethodId, CancellationToken token) => Task.FromResult(Unit.Instance);

        public Task<ApiBaseModel<PaymentResponse>> PostPayment(PaymentRequest paymentRequest, CancellationToken token)
        {
            // A null paymentRequest or Method throws NullReferenceException here. Any non-Blik
            // type, including BankCardOneClick, gets status New with a transaction link.
            if (paymentRequest.Method.Type != PaymentMethodType.Blik)
                return Task.FromResult(new ApiBaseModel<PaymentResponse> { Data = new PaymentResponse { Id = "1", Status = PaymentStatusType.New, TransactionLink = "https://payments.example" } });

            // The Blik branch returns NotConfirmed with two selectable BlikAm entries and no
            // transaction link.
            var paymentStatus = new PaymentResponse
            {
                Id = "1",
                Status = PaymentStatusType.NotConfirmed,
                BlikAmList = new List<BlikAmListItem>
                {
                    new() { BlikAmKey = "alior", BlikAmLabel = "Alior Bank" },
                    new() { BlikAmKey = "pkobp", BlikAmLabel = "PKO BP" }
                }
            };

            return Task.FromResult(new ApiBaseModel<PaymentResponse> { Data = paymentStatus });
        }

        /// <summary>
        /// Simulates polling: the first call returns Pending, the next Completed, then the
        /// counter resets. Polls return Pending, Completed, Pending, Completed and so on.
        /// </summary>
        public Task<ApiBaseModel<PaymentResponse>> GetPayment(string paymentId, CancellationToken token)
        {
            // The status starts as Pending and is overwritten only on the second branch. paymentId
            // is never read.
            var paymentStatus = new PaymentResponse { Id = "1", Status = PaymentStatusType.Pending, TransactionLink = "https://payments.example" };
            if (_paymentStatusCallCount == 0)
            {
                _paymentStatusCallCount++;
                return Task.FromResult(new ApiBaseModel<PaymentResponse> { Data = paymentStatus });
            }

            paymentStatus.Status = PaymentStatusType.Completed;
            _paymentStatusCallCount = 0;
            return Task.FromResult(new ApiBaseModel<PaymentResponse> { Data = paymentStatus });
        }

        /// <summary>
        /// Unlike the other calls here, this reads canned data through the static JsonHelpers under
        /// the "RECHARGE_LIMITS" name, and the token is not used.
        /// </summary>
        public Task<ApiBaseModel<RechargeLimits>> GetRechargeLimits(DataStrategy dataStrategy, CancellationToken token) => JsonHelpers.ReadJsonFile<RechargeLimits>("RECHARGE_LIMITS");

        public Task<ApiBaseModel<PaymentHistoryResponse>> GetPaymentHistory(BillingType accountType, string accountId, DataStrategy dataStrategy, CancellationToken token) => throw new NotAvailableInDemoException();

        /// <summary>
        /// Builds seven entries in list order 1, 11, 2, 3, 4, 10, 5. Only the three
        /// BankCardOneClick entries carry card Details.
        /// </summary>
        private static PaymentMethodsInfo GetBasePaymentInformation() => new()
        {
            PaymentMethods = new List<PaymentMethod>
            {
                new() { Id = "1", Type = PaymentMethodType.New },
                new() { Id = "11", Type = PaymentMethodType.Blik },
                new() { Id = "2", Type = PaymentMethodType.BankCard },
                new()
                {
                    Id = "3",
                    Details = new BankCardOneClickResponse { Issuer = "VISA", Mask = "4321", ValidityMonth = "3", ValidityYear = "23" },
                    Type = PaymentMethodType.BankCardOneClick
                },
                new()
                {
                    Id = "4",
                    Details = new BankCardOneClickResponse { Issuer = "MASTERCARD", Mask = "4333", ValidityMonth = "5", ValidityYear = "21" },
                    Type = PaymentMethodType.BankCardOneClick
                },
                new()
                {
                    Id = "10",
                    Details = new BankCardOneClickResponse { Issuer = "Other", Mask = "7926", ValidityMonth = "5", ValidityYear = "22" },
                    Type = PaymentMethodType.BankCardOneClick
                },
                new() { Id = "5", Type = PaymentMethodType.PayPal }
            },
            BMCommission = 1
        };
    }
}
