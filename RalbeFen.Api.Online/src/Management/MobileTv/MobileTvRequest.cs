/*
 * Registers a customer's number for the mobile TV service and lists that customer's mobile TV
 * services, both through the shared IApiRequest. Registration posts a JSON body and ignores the
 * reply. The listing sends identifiers as query parameters and caches by the caller's strategy.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.MobileTv;
using System.Threading;

namespace RalbeFen.Api.Online.Management.MobileTv
{
    public class MobileTvRequest : IMobileTvRequest
    {
        private readonly IApiRequest _apiRequest;

        public MobileTvRequest(IApiRequest apiRequest) => _apiRequest = apiRequest;

        /// <summary>
        /// The response body is discarded and Unit is returned; an exception thrown by
        /// PostJsonAsync reaches the caller unchanged.
        /// </summary>
        public async Task<Unit> RegisterMobileTvAccount(string msisdn, string customerId, CancellationToken token)
        {
            await _apiRequest.PostJsonAsync<object>(
                $"customerManagement/v1/otvServiceManagement/otvServices/register",
                new Dictionary<string, string>
                {
                    { "cimId", customerId },
                    { "msisdn", msisdn },
                },
                token,
                "MOBILE_TV_REGISTER_URL");

            return Unit.Instance;
        }

        /// <summary>
        /// The customer id is sent under the key "cimId", next to "accountId", as query parameters.
        /// </summary>
        public Task<ApiBaseModel<IList<MobileTvResponse>>> GetMobileTvServices(string customerId, string accountId, DataStrategy dataStrategy, CancellationToken token) =>
            _apiRequest.GetAsync<IList<MobileTvResponse>>(
                $"customerManagement/v1/otvServiceManagement/otvServices",
                token,
                "MOBILE_TV_URL",
                new()
                {
                    { "cimId", customerId },
                    { "accountId", accountId },
                },
                cacheConfig: new CacheConfig(dataStrategy));
    }
}
