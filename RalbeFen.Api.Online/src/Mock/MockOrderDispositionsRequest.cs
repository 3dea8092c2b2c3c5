/*
 * Supplies a customer's order dispositions from a stored JSON file instead of a live service call,
 * through the same helper the other mock requests use.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Management.OrderDispositions;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OrderDispositions;
using RalbeFen.Api.Online.Utils.Helpers;

namespace RalbeFen.Api.Online.Mock
{
    public class MockOrderDispositionsRequest : IOrderDispositionsRequest
    {
        /// <summary>
        /// Gets the order dispositions.
        /// </summary>
        /// <param name="customerId">The customer identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<IList<OrderDisposition>>> GetOrderDispositions(string customerId, CancellationToken token)
        {
            // The customer id is not passed on, so every customer gets the same stored list.
            return JsonHelpers.ReadJsonFile<IList<OrderDisposition>>("ORDERS_TO_ACCEPT_URL", string.Empty);
        }
    }
}
