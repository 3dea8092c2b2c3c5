/*
 * Declares two calls. One registers a mobile TV account for an msisdn and customer and returns
 * only Unit. The other lists a customer account's mobile TV services and takes a DataStrategy.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.MobileTv;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.MobileTv
{
    public interface IMobileTvRequest
    {
        Task<Unit> RegisterMobileTvAccount(string msisdn, string customerId, CancellationToken token);
        Task<ApiBaseModel<IList<MobileTvResponse>>> GetMobileTvServices(string customerId, string accountId, DataStrategy dataStrategy, CancellationToken token);
    }
}
