/*
 * Calls the prepaid endpoints through the connection service, each with a token-refresh flag set
 * to true and HttpStatusCode.Unauthorized, and shapes the responses for callers. For general-cash
 * extension and recovery, a 422 API failure becomes a failure result built by the recharge
 * factory, and other exceptions propagate. A successful call yields a success result built from
 * the requested days option.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.Recharges.Factories;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Recharges
{
    public class RechargeSource : IRechargeSource
    {
        /// <summary>
        /// The value 422 is cast to HttpStatusCode because ApiResponseException.Error is compared
        /// as that type.
        /// </summary>
        private const int FAILED_GC_EXTENSION_HTTP_CODE = 422;

        private readonly IConnectionService _cs;
        private readonly IRechargeFactory _rechargeFactory;

        public RechargeSource(IConnectionService connectionService, IRechargeFactory rechargeFactory)
        {
            _cs = connectionService;
            _rechargeFactory = rechargeFactory;
        }

        public async Task<IList<RechargeRecord>> GetPrepaidRechargesHistory(string msisdn, string dateFrom, string dateTo, DataStrategy dataStrategy, BaseViewModel actualViewModel)
        {
            var response = await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.GetRechargesHistory(msisdn, dateFrom, dateTo, dataStrategy, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);
            // A null Data or Recharges gives an empty list, so callers never receive null here.
            return response.Data?.Recharges ?? new List<RechargeRecord>();
        }

        public async Task<string> PostTransferPiggy(string msisdn, decimal value, PiggyTarget target, BaseViewModel actualViewModel)
        {
            var response = await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.PostPiggyTransfer(msisdn, value, target, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);
            // The transfer result is passed back as the raw Data string, without parsing.
            return response.Data;
        }

        public async Task<PrepaidExtendGcResult> PostExtendGeneralCash(string daysOption, string msisdn, BaseViewModel actualViewModel)
        {
            try
            {
                await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.PostExtendGeneralCash(daysOption, msisdn, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);
                // The success result is built from the days option the caller asked for, not from
                // the response body.
                return _rechargeFactory.CreateSuccessfulResult(daysOption);
            }
            catch (ApiResponseException e)
            {
                // Only status 422 becomes a failure result; any other ApiResponseException is
                // rethrown by the bare throw with its original stack trace.
                if (e.Error == (HttpStatusCode)FAILED_GC_EXTENSION_HTTP_CODE)
                {
                    return _rechargeFactory.CreateExtendFailedResult(e);
                }

                throw;
            }
        }

        public async Task<PrepaidExtendGcResult> PostRecoveryGeneralCash(string daysOption, string msisdn, BaseViewModel actualViewModel)
        {
            try
            {
                await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.PostRecoveryGeneralCash(daysOption, msisdn, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);
                return _rechargeFactory.CreateSuccessfulResult(daysOption);
            }
            catch (ApiResponseException e)
            {
                if (e.Error == (HttpStatusCode)FAILED_GC_EXTENSION_HTTP_CODE)
                {
                    // Passing true selects the recovery form of the no-funds result, which offers
                    // recovery buttons.
                    return _rechargeFactory.CreateExtendFailedResult(e, true);
                }

                throw;
            }
        }

        public async Task<bool> CheckNumberIsRechargeable(string msisdn, BaseViewModel actualViewModel)
        {
            var response = await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.GetIsRechargeableNumber(msisdn, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);
            // Data is parsed as boolean text such as "true" or "False"; null or unparseable text
            // yields false instead of throwing.
            return bool.TryParse(response.Data, out var value) && value;
        }
    }
}
