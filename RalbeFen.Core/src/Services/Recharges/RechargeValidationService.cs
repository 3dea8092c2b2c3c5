/*
 * Asks the recharge source whether a number can be recharged. An API response error is tracked in
 * analytics and reported as false.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Sources.Recharges;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.ViewModel._base;
using Polly;

namespace RalbeFen.Core.Services.Recharges
{
    public class RechargeValidationService : IRechargeValidationService
    {
        private readonly IRechargeSource _rechargeSource;
        private readonly IAnalyticsService _analyticsService;

        public RechargeValidationService(IRechargeSource rechargeSource, IAnalyticsService analyticsService)
        {
            _rechargeSource = rechargeSource;
            _analyticsService = analyticsService;
        }

        public async Task<bool> CheckNumberIsRechargeable(string msisdn, BaseViewModel actualViewModel)
        {
            try
            {
                return await _rechargeSource.CheckNumberIsRechargeable(msisdn, actualViewModel);
            }
            catch (ApiResponseException responseException)
            {
                _analyticsService.TrackApiException(responseException, actualViewModel.AnalyticsViewName);
            }

            return false;
        }
    }
}
