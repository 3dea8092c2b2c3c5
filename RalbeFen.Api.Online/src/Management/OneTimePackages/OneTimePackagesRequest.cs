/*
 * Reads the one-time recharge packages available for a number and orders one. The read is cached
 * when no copy exists yet. The order posts a flat string dictionary and is never cached. Both
 * calls go through the shared IApiRequest.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using System.Threading;

namespace RalbeFen.Api.Online.Management.OneTimePackages
{
    public class OneTimePackagesRequest : IOneTimePackagesRequest
    {
        private readonly IApiRequest _apiRequest;

        public OneTimePackagesRequest(IApiRequest apiRequest) => _apiRequest = apiRequest;

        /// <summary>
        /// The number goes into the path; a cached copy is reused if present.
        /// </summary>
        public Task<ApiBaseModel<OneTimePackage>> GetOneTimePackages(string msisdn, CancellationToken token) =>
            _apiRequest.GetAsync<OneTimePackage>(
                $"customerManagement/v1/getRecharges/{msisdn}",
                token,
                "GET_ONE_TIME_PACKAGES_URL",
                cacheConfig: new CacheConfig(DataStrategy.NewIfNotCached));

        /// <summary>
        /// Builds the body from OneTimePackageParameters plus two constant flags sent as the
        /// strings "true" and "false". Every value is a string, so the caller must already format
        /// RechargeValue as text.
        /// </summary>
        public Task<ApiBaseModel<OneTimePackageRechargeResult>> SendRequestForOneTimePackages(
            OneTimePackageParameters parameters,
            CancellationToken token) =>
            _apiRequest.PostJsonAsync<OneTimePackageRechargeResult>(
                $"customerManagement/v1/manageRecharge",
                new Dictionary<string, string>
                {
                    { "complaint", "true" },
                    { "console", "false" },
                    { "customerId", parameters.CustomerId },
                    { "msisdn", parameters.Msisdn },
                    { "rechargeTypeId", parameters.RechargeTypeId },
                    { "rechargeValue", parameters.RechargeValue },
                },
                token,
                "MANAGE_ONE_TIME_PACKAGES_URL",
                cacheConfig: new CacheConfig(DataStrategy.NoCache));
    }
}
