using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Fix;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Utils.Helpers;

namespace RalbeFen.Api.Online.Mock
{
    /// <summary>
    /// All three methods ignore the data strategy, the CRM id and the token. Only GetFixServices
    /// lets any input shape its answer.
    /// </summary>
    public class MockFixRequest : IFixRequest
    {
        /// <summary>
        /// Gets the fix services.
        /// </summary>
        /// <param name="dataStrategy">The data strategy.</param>
        /// <param name="crmId">The CRM identifier.</param>
        /// <param name="serviceId">The service identifier.</param>
        /// <param name="serviceInstanceId">The service instance identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<IList<FixService>>> GetFixServices(DataStrategy dataStrategy, string crmId, string serviceId, string serviceInstanceId, CancellationToken token)
        {
            // Only serviceId is forwarded. serviceInstanceId and crmId have no effect, so two
            // instances of one service get the same list.
            return JsonHelpers.ReadJsonFile<IList<FixService>>("SERVICES_FIX_URL", serviceId);
        }

        /// <summary>
        /// Gets the fix customer services with all addons.
        /// </summary>
        /// <param name="dataStrategy">The data strategy.</param>
        /// <param name="crmId">The CRM identifier.</param>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="isForMagnum">if set to <c>true</c> [is for magnum].</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<IList<ServiceWithAddons>>> GetFixCustomerServicesWithAllAddons(DataStrategy dataStrategy,
            string crmId, string accountId, bool isForMagnum, CancellationToken token)
        {
            // The answer stays the same whatever the accountId or isForMagnum flag.
            return JsonHelpers.ReadJsonFile<IList<ServiceWithAddons>>("SERVICES_WITH_ALL_ADDONS_URL", string.Empty);
        }

        /// <summary>
        /// Manages the fix service.
        /// </summary>
        /// <param name="manageService">The manage service.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<ManageFixServiceResponse>> ManageFixService(FixServiceRequest manageService,
            CancellationToken token)
        {
            // The request is not read, so every manage call reports the same outcome.
            return JsonHelpers.ReadJsonFile<ManageFixServiceResponse>("SERVICE_FIX_MANAGE_URL", string.Empty);
        }
    }
}
