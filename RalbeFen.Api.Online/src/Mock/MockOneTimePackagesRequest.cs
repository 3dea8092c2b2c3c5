using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Management.OneTimePackages;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Utils.Helpers;

namespace RalbeFen.Api.Online.Mock
{
    /// <summary>
    /// Neither method reads its msisdn or parameters, so all subscribers see the same packages and
    /// the same recharge result.
    /// </summary>
    public class MockOneTimePackagesRequest : IOneTimePackagesRequest
    {
        /// <summary>
        /// Gets the one time packages.
        /// </summary>
        /// <param name="msisdn">The MSISDN.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<OneTimePackage>> GetOneTimePackages(string msisdn, CancellationToken token)
        {
            // The msisdn is not forwarded.
            return JsonHelpers.ReadJsonFile<OneTimePackage>("GET_ONE_TIME_PACKAGES_URL", string.Empty);
        }

        /// <summary>
        /// Sends the request for one time packages.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<OneTimePackageRechargeResult>> SendRequestForOneTimePackages(OneTimePackageParameters parameters, CancellationToken token)
        {
            // The recharge result is the same whichever package is requested.
            return JsonHelpers.ReadJsonFile<OneTimePackageRechargeResult>("MANAGE_ONE_TIME_PACKAGES_URL", string.Empty);
        }
    }
}
