/*
 * Calls the prepaid account service for one phone number. The calls read status, history, usage
 * and value-added service details, and post transfers, service operations, cash extensions and
 * conversions. Reads that take a DataStrategy cache by it; usage and the rechargeable check pass
 * no cacheConfig. Posts send small string dictionaries as JSON and always use NoCache.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Api.Online.Utils.Extensions;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Prepaid
{
    public class PrepaidRequest : IPrepaidRequest
    {
        private readonly IApiRequest _apiRequest;

        public PrepaidRequest(IApiRequest apiRequest) => _apiRequest = apiRequest;

        /// <summary>
        /// decimal.ToInt32 truncates toward zero, so 12.75 is sent as "12" and -3.9 as "-3"; a
        /// value outside the Int32 range throws OverflowException before any request is made. The
        /// target is sent as its ToName string.
        /// </summary>
        public Task<ApiBaseModel<string>> PostPiggyTransfer(string msisdn, decimal amount, PiggyTarget target, CancellationToken token) =>
            _apiRequest.PostJsonAsync<string>(
                $"prepaid/v1/transfer/{msisdn}",
                new Dictionary<string, string>
                {
                    { "amount", decimal.ToInt32(amount).ToString() },
                    { "target", target.ToName() },
                },
                token,
                "PREPAID_PIGGY_URL",
                cacheConfig: new CacheConfig(DataStrategy.NoCache));

        public Task<ApiBaseModel<PrepaidAccountState>> GetStatus(string msisdn, DataStrategy dataStrategy, CancellationToken token) =>
            _apiRequest.GetAsync<PrepaidAccountState>(
                $"prepaid/v1/status/{msisdn}",
                token,
                "PREPAID_STATUS_URL",
                cacheConfig: new CacheConfig(dataStrategy));

        /// <summary>
        /// Both dates are passed through unchanged as path segments, so their format must already
        /// match what the service expects.
        /// </summary>
        public Task<ApiBaseModel<RechargeHistory>> GetRechargesHistory(string msisdn, string dateFrom, string dateTo, DataStrategy dataStrategy, CancellationToken token) =>
            _apiRequest.GetAsync<RechargeHistory>(
                $"prepaid/v1/history/recharges/{msisdn}/{dateFrom}/{dateTo}",
                token,
                "PREPAID_HISTORY_URL",
                cacheConfig: new CacheConfig(dataStrategy));

        /// <summary>
        /// The enum is interpolated through ToString, giving its member name, or its number if the
        /// value is not a defined member.
        /// </summary>
        public Task<ApiBaseModel<UsageHistory>> GetUsages(string msisdn, PiggyUsageType type, string dateFrom, string dateTo, CancellationToken token) =>
            _apiRequest.GetAsync<UsageHistory>(
                $"prepaid/v1/history/usage/{msisdn}/{type}/{dateFrom}/{dateTo}",
                token,
                "PREPAID_USAGE_URL");

        public Task<ApiBaseModel<PrepaidServiceDetails>> GetServiceParameters(string serviceId, string msisdn, DataStrategy dataStrategy, CancellationToken token) =>
            _apiRequest.GetAsync<PrepaidServiceDetails>(
                $"prepaid/v1/vas/details/{serviceId}/{msisdn}",
                token,
                "PREPAID_SERVICE_DETAILS_URL",
                cacheConfig: new CacheConfig(dataStrategy));

        /// <summary>
        /// The caller's data dictionary becomes the JSON body unchanged. The number is sent twice,
        /// once in the path and once as the "prepaidaccountmsisdn" header. mobileCrmId travels only
        /// in the "customerRefId" header.
        /// </summary>
        public Task<ApiBaseModel<ManageOperationServiceResponse>> PostService(
            string serviceId, string msisdn, string operationName, string customerId, string mobileCrmId, Dictionary<string, string> data, CancellationToken token) =>
            _apiRequest.PostJsonAsync<ManageOperationServiceResponse>(
                $"prepaid/v2/vas/operation/{serviceId}/{msisdn}/{operationName}/{customerId}",
                data,
                token,
                "PREPAID_SERVICE_OPERATION_URL",
                additionalHeaders: new()
                {
                    { "prepaidaccountmsisdn", msisdn },
                    { "customerRefId", mobileCrmId },
                },
                cacheConfig: new CacheConfig(DataStrategy.NoCache));

        /// <summary>
        /// This sends the same body shape as PostRecoveryGeneralCash: a single "days" entry holding
        /// the chosen option.
        /// </summary>
        public Task<ApiBaseModel<string>> PostExtendGeneralCash(string daysOption, string msisdn, CancellationToken token) =>
            _apiRequest.PostJsonAsync<string>(
                $"prepaid/v1/gcExtension/{msisdn}",
                new Dictionary<string, string> { { "days", daysOption } },
                token,
                "PREPAID_EXTEND_GENERAL_CASH_URL",
                cacheConfig: new CacheConfig(DataStrategy.NoCache));

        public Task<ApiBaseModel<string>> PostRecoveryGeneralCash(string daysOption, string msisdn, CancellationToken token) =>
            _apiRequest.PostJsonAsync<string>(
                $"prepaid/v1/gcPaidRecovery/{msisdn}",
                new Dictionary<string, string> { { "days", daysOption } },
                token,
                "PREPAID_PAID_RECOVERY_URL",
                cacheConfig: new CacheConfig(DataStrategy.NoCache));

        /// <summary>
        /// The days to convert are sent under the key "amount", not "days".
        /// </summary>
        public Task<ApiBaseModel<ManageFerbConversionResponse>> PostFerbConversion(string msisdn, string daysToConvert, CancellationToken token) =>
            _apiRequest.PostJsonAsync<ManageFerbConversionResponse>(
                $"prepaid/v1/ferb/conversion/{msisdn}",
                new Dictionary<string, string> { { "amount", daysToConvert } },
                token,
                "PREPAID_FERB_CONVERSION_URL",
                cacheConfig: new CacheConfig(DataStrategy.NoCache));

        /// <summary>
        /// The number goes into the query string rather than the path.
        /// </summary>
        public Task<ApiBaseModel<string>> GetIsRechargeableNumber(string msisdn, CancellationToken token) =>
            _apiRequest.GetAsync<string>(
                $"contractManagement/v1/contracts/rechargeable?msisdn={msisdn}",
                token,
                "PREPAID_MSISDN_IS_RECHARGEABLE_URL");
    }
}
