/*
 * Lists orders awaiting acceptance for one customer by querying the service with the customer id
 * as "cimId".
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OrderDispositions;
using System.Threading;

namespace RalbeFen.Api.Online.Management.OrderDispositions
{
    public class OrderDispositionsRequest : IOrderDispositionsRequest
    {
        private readonly IApiRequest _apiRequest;

        public OrderDispositionsRequest(IApiRequest apiRequest) => _apiRequest = apiRequest;

        /// <summary>
        /// No cacheConfig is given, so the IApiRequest default decides caching.
        /// </summary>
        public Task<ApiBaseModel<IList<OrderDisposition>>> GetOrderDispositions(string customerId, CancellationToken token) =>
            _apiRequest.GetAsync<IList<OrderDisposition>>(
                $"moaaManagement/v1/ordersToAccept",
                token,
                "ORDERS_TO_ACCEPT_URL",
                new()
                {
                    { "cimId", customerId }
                });
    }
}
