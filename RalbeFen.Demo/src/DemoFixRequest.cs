/*
 * Serves fixed-line service data from canned data: each method reads through IJsonService and
 * wraps the result with IDemoApiFactory.CreateApiBaseModel. Only GetFixServices chooses a resource
 * name, derived from serviceId. The other two methods use the parameterless read and ignore their
 * arguments.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Fix;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoFixRequest : IFixRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        public DemoFixRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        public async Task<ApiBaseModel<IList<FixService>>> GetFixServices(DataStrategy dataStrategy, string crmId, string serviceId, string serviceInstanceId, CancellationToken token)
        {
            // Matching is exact and case-sensitive. For example, serviceId "VID0000" gives
            // "GetFixServicesVID0000", while any other value, null included, falls to the discard
            // and gives plain "GetFixServices".
            var jsonName = serviceId switch
            {
                "NEOI0000" => $"{nameof(GetFixServices)}{serviceId}",
                "VID0000" => $"{nameof(GetFixServices)}{serviceId}",
                "VOIP0000" => $"{nameof(GetFixServices)}{serviceId}",
                _ => nameof(GetFixServices)
            };

            return _demoApiFactory.CreateApiBaseModel<IList<FixService>>(await _jsonService.ReadJsonFile(jsonName));
        }

        /// <summary>
        /// dataStrategy, crmId, accountId and isForMagnum have no effect on the result, and the
        /// token is not forwarded.
        /// </summary>
        public async Task<ApiBaseModel<IList<ServiceWithAddons>>> GetFixCustomerServicesWithAllAddons(DataStrategy dataStrategy, string crmId, string accountId, bool isForMagnum, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<IList<ServiceWithAddons>>(await _jsonService.ReadJsonFile());

        /// <summary>
        /// The request is not inspected, and the response is read the same way as the queries.
        /// </summary>
        public async Task<ApiBaseModel<ManageFixServiceResponse>> ManageFixService(FixServiceRequest manageService, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<ManageFixServiceResponse>(await _jsonService.ReadJsonFile());
    }
}
