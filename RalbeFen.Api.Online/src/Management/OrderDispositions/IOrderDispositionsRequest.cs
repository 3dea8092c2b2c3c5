/*
 * Declares an asynchronous listing of a customer's order dispositions, keyed by customer id.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OrderDispositions;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.OrderDispositions
{
    public interface IOrderDispositionsRequest
    {
        Task<ApiBaseModel<IList<OrderDisposition>>> GetOrderDispositions(string customerId, CancellationToken token);
    }
}
