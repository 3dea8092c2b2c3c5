/*
 * Stands in for the mobile TV API. Registration reports success by returning a completed task
 * holding Unit.Instance without doing anything, while the service query throws
 * NotAvailableInDemoException.
 */
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.MobileTv;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.MobileTv;
using RalbeFen.Demo.Exceptions;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoMobileTvRequest : IMobileTvRequest
    {
        public Task<Unit> RegisterMobileTvAccount(string msisdn, string customerId, CancellationToken token) => Task.FromResult(Unit.Instance);

        /// <summary>
        /// The exception is thrown at the call, not stored inside a returned task.
        /// </summary>
        public Task<ApiBaseModel<IList<MobileTvResponse>>> GetMobileTvServices(string customerId, string accountId, DataStrategy dataStrategy, CancellationToken cancellationToken) => throw new NotAvailableInDemoException();
    }
}
