/*
 * Stubs the discount API for demo mode: GetDiscount throws NotAvailableInDemoException at the call
 * itself, before any task is returned, since the method is not async.
 */
using RalbeFen.Api.Online.Management.Discounts;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Discounts;
using RalbeFen.Demo.Exceptions;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoDiscountRequest : IDiscountRequest
    {
        public Task<ApiBaseModel<DiscountResponse>> GetDiscount(string customerId, CancellationToken token) => throw new NotAvailableInDemoException();
    }
}
