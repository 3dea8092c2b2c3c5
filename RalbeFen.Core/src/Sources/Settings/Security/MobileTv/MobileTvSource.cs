/*
 * Fetches a customer account's mobile TV services and registers a number for the service. Both
 * calls go through the connection service with a token refresh on 401 Unauthorized, and item
 * shaping is left to the injected factory.
 */
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.Settings.Security.MobileTv.Factories;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;

namespace RalbeFen.Core.Sources.Settings.Security.MobileTv
{
    public class MobileTvSource : IMobileTvSource
    {
        private readonly IConnectionService _connectionService;
        private readonly IMobileTvFactory _factory;

        public MobileTvSource(IConnectionService connectionService, IMobileTvFactory factory)
        {
            _connectionService = connectionService;
            _factory = factory;
        }

        /// <summary>
        /// The data strategy defaults to NoCache and is forwarded unchanged to the API client.
        /// </summary>
        public async Task<IEnumerable<IMobileTvItem>> GetMobileTvItems(string customerId, string accountId, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
        {
            var response = await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.MobileTvRequest.GetMobileTvServices(customerId, accountId, dataStrategy, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            // The factory returns a lazy sequence, so the Unknown filtering and mapping happen
            // only when the caller enumerates it.
            return _factory.CreateMobileTvItems(response.Data);
        }

        public async Task RegisterAccount(BaseViewModel actualViewModel, string msisdn, string customerId)
        {
            // Awaited for completion and failures only; the response is not read.
            await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.MobileTvRequest.RegisterMobileTvAccount(msisdn, customerId, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);
        }
    }
}
