/*
 * Declares reading the OttVases of an msisdn and customer for a channel with a DataStrategy, and
 * submitting a ManageOttService change.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services.OttVases;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Services
{
    public interface IOttServicesRequest
    {
        Task<ApiBaseModel<OttVases>> GetOttVases(string msisdn, string customerId, string channelName, DataStrategy dataStrategy, CancellationToken token);
        Task<ApiBaseModel<ManageOttServiceResponse>> ManageOttService(ManageOttService service, CancellationToken token);
    }
}
