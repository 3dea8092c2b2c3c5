/*
 * Declares a read of one mobile disposition in detail, identified by customer id and a numeric
 * disposition id and taking a DataStrategy.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Dispositions;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;

namespace RalbeFen.Api.Online.Management.Dispositions
{
    public interface IDispositionsRequest
    {
        Task<ApiBaseModel<DetailedDisposition>> GetDetailedMobileDisposition(string customerId, long dispositionId, DataStrategy dataStrategy, CancellationToken token);
    }
}
