/*
 * Fetches a customer's order dispositions and keeps only those waiting for agreement, turned into
 * OrderDispositionDetails with local-time dates. The injected semaphore wraps the request and the
 * filtering, so calls that share it run one at a time. As a side effect, each call stores the
 * response's cache key in AppSettings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OrderDispositions;
using RalbeFen.Core.Model.OrderDispositions;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Utils.SemaphoreUtils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.OrderDispositions
{
    public class OrderDispositionsSource : IOrderDispositionsSource
    {
        private readonly IConnectionService _connectionService;
        private readonly ISemaphoreSlim _dispositionsSemaphoreSlim;
        
        public OrderDispositionsSource(IConnectionService connectionService, ISemaphoreSlim dispositionsSemaphoreSlim)
        {
            _connectionService = connectionService;
            _dispositionsSemaphoreSlim = dispositionsSemaphoreSlim;
        }
        
        public async Task<IList<OrderDispositionDetails>> GetOrderDispositionsDetails(string customerId, BaseViewModel actualViewModel)
        {
            try
            {
                // The wait comes before the request. The finally block releases the semaphore even
                // when the request or the filtering throws.
                await _dispositionsSemaphoreSlim.WaitAsync();
                var orderDispositionsResponse = await _connectionService.Request<ApiBaseModel<IList<OrderDisposition>>>(
                    (apiClient, cancellationToken)
                        => apiClient.OrderDispositionsRequest.GetOrderDispositions(customerId, cancellationToken),
                    actualViewModel,
                    shouldRefreshToken: true,
                    HttpStatusCode.Unauthorized);

                // Global setting that each call overwrites with the latest response's cache key.
                AppSettings.CacheKeyToRemove = orderDispositionsResponse.CacheKey;
                // LocalDateTime turns each DateTimeOffset into device-local time; 10:00+00:00
                // becomes 12:00 on a UTC+2 device. If no disposition is AgreementPending, the
                // result is an empty list.
                var dispositions = orderDispositionsResponse.Data.Where(disposition =>
                    disposition.Status == OrderDispositionStatusType.AgreementPending).Select(disposition =>
                    new OrderDispositionDetails(disposition.CustomerRequestId,
                        disposition.CreateDate.LocalDateTime, disposition.ConfirmationEndDate.LocalDateTime)).ToList();
                return dispositions;
            }
            finally
            {
                _dispositionsSemaphoreSlim.Release();
            }
        }
    }
}
