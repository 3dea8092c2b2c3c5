/*
 * Calls the fixed-line part of the customer-management service through the shared IApiRequest. The
 * two reads let the caller choose the DataStrategy. Both reads pass useTFormatDate false to
 * IApiRequest. Service changes are posted as JSON and are never cached.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using System.Threading;

namespace RalbeFen.Api.Online.Management.Fix
{
    public class FixRequest : IFixRequest
    {
        private readonly IApiRequest _apiRequest;

        public FixRequest(IApiRequest apiRequest) => _apiRequest = apiRequest;

        /// <summary>
        /// Identifiers go into the path as given, in the order customer, service, then service
        /// instance.
        /// </summary>
        public Task<ApiBaseModel<IList<FixService>>> GetFixServices(
            DataStrategy dataStrategy, string crmId, string serviceId, string serviceInstanceId, CancellationToken token) =>
            _apiRequest.GetAsync<IList<FixService>>(
                $"customerManagement/v2/fix/vasServices/customerId/{crmId}/serviceId/{serviceId}/serviceInstanceId/{serviceInstanceId}",
                token,
                "SERVICES_FIX_URL",
                cacheConfig: new CacheConfig(dataStrategy),
                useTFormatDate: false);

        /// <summary>
        /// The bool is interpolated through its ToString, so the segment reads "True" or "False".
        /// Results can be cached for up to CacheConfig.ONE_WEEK_AS_MINUTES under the chosen
        /// strategy.
        /// </summary>
        public Task<ApiBaseModel<IList<ServiceWithAddons>>> GetFixCustomerServicesWithAllAddons(
            DataStrategy dataStrategy, string crmId, string accountId, bool isForMagnum, CancellationToken token) =>
            _apiRequest.GetAsync<IList<ServiceWithAddons>>(
                $"customerManagement/v1/fix/customer/{crmId}/accountIdFilter/{accountId}/isForMagnumServicesSummary/{isForMagnum}/findCustomerServicesWithAllAddons",
                token,
                "SERVICES_WITH_ALL_ADDONS_URL",
                cacheConfig: new CacheConfig(dataStrategy, CacheConfig.ONE_WEEK_AS_MINUTES),
                useTFormatDate: false);

        /// <summary>
        /// Posts the request object as the JSON body; NoCache keeps the result from being stored or
        /// reused.
        /// </summary>
        public Task<ApiBaseModel<ManageFixServiceResponse>> ManageFixService(FixServiceRequest manageService, CancellationToken token) =>
            _apiRequest.PostJsonAsync<ManageFixServiceResponse>(
                $"customerManagement/v1/fix/manageServices",
                manageService,
                token,
                "SERVICE_FIX_MANAGE_URL",
                cacheConfig: new CacheConfig(DataStrategy.NoCache));
    }
}
