/*
 * Stubs the order-dispositions API for demo mode. GetOrderDispositions throws
 * NotAvailableInDemoException synchronously, so the exception reaches the caller at the call
 * rather than on await.
 */
using RalbeFen.Api.Online.Management.OrderDispositions;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OrderDispositions;
using RalbeFen.Demo.Exceptions;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoOrderDispositionsRequest : IOrderDispositionsRequest
    {
        public Task<ApiBaseModel<IList<OrderDisposition>>> GetOrderDispositions(string customerId, CancellationToken token) => throw new NotAvailableInDemoException();
    }
}
