/*
 * Sends prepaid requests through the connection service: recharge history, piggy transfers and
 * general-cash extension. Each call wraps the API client in a lambda that receives the
 * cancellation token from Request, together with the current view model. Only the extension call
 * turns outcomes into display results, and it delegates their construction to the recharge
 * factory.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.Recharge.Factories;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Recharge
{
    public class RechargeSource: IRechargeSource
    {
        private const int FAILED_GC_EXTENSION_HTTP_CODE = 422;

        private readonly IConnectionService _cs;
        private readonly IRechargeFactory _rechargeFactory;

        public RechargeSource(IConnectionService connectionService, IRechargeFactory rechargeFactory)
        {
            _cs = connectionService;
            _rechargeFactory = rechargeFactory;
        }

        public async Task<IList<RechargeRecord>> GetPrepaidRechargesHistory(string msisdn, string dateFrom, string dateTo, BaseViewModel actualViewModel)
        {
            var response = await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.GetRechargesHistory(msisdn, dateFrom, dateTo, cancellationToken), actualViewModel);
            // A missing Data or Recharges value gives an empty list, so callers never receive null
            // here.
            return response.Data?.Recharges ?? new List<RechargeRecord>();
        }

        public async Task<string> PostTransferPiggy(string msisdn, decimal value, PiggyTarget target, BaseViewModel actualViewModel)
        {
            var response = await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.PostPiggyTransfer(msisdn, value, target, cancellationToken), actualViewModel);
            // Returns the response Data unchanged, which may be null.
            return response.Data;
        }

        public async Task<PrepaidExtendGcResult> PostExtendGeneralCash(string extendDaysOption, string msisdn, BaseViewModel actualViewModel)
        {
            try
            {
                // The response body is ignored. Success is inferred from no exception being
                // thrown, and the result is built from the requested option.
                await _cs.Request((apiClient, cancellationToken) => apiClient.Prepaid.PostExtendGeneralCash(extendDaysOption, msisdn, cancellationToken), actualViewModel);
                return _rechargeFactory.CreateSuccessfulResult(extendDaysOption);
            }
            catch (ApiResponseException e)
            {
                // Only HTTP 422 becomes a failure result. Any other API error is rethrown with its
                // original stack trace.
                if (e.Error == (HttpStatusCode)FAILED_GC_EXTENSION_HTTP_CODE)
                {
                    return _rechargeFactory.CreateExtendFailedResult(e);
                }

                throw;
            }
        }
    }
}
