/*
 * Supplies demo-mode OTT service responses. GetOttVases reads JSON through the injected service
 * and has the demo API factory wrap it in an ApiBaseModel. ManageOttService reads nothing and
 * returns an empty response.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Extensions;
using RalbeFen.Api.Online.Management.Services;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services.OttVases;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoOttServicesRequest : IOttServicesRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;
            
        /// <summary>
        /// Neither dependency is null-checked. A null one fails only once GetOttVases runs.
        /// </summary>
        public DemoOttServicesRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        /// <summary>
        /// Every argument, including the cancellation token, is ignored. The result depends only on
        /// what ReadJsonFile returns.
        /// </summary>
        public async Task<ApiBaseModel<OttVases>> GetOttVases(string msisdn, string customerId, string channelName, DataStrategy dataStrategy, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<OttVases>(await _jsonService.ReadJsonFile());

        /// <summary>
        /// Returns an empty response object instead of null, so callers can read its members
        /// without a null check.
        /// </summary>
        public Task<ApiBaseModel<ManageOttServiceResponse>> ManageOttService(ManageOttService service, CancellationToken token) => Task.FromResult(new ApiBaseModel<ManageOttServiceResponse> { Data = new ManageOttServiceResponse() });
    }
}
