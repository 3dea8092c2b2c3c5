/*
 * Declares a read of roaming parameters that takes only a cancellation token, with no customer or
 * msisdn.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Roaming;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Roaming
{
    public interface IRoamingRequest
    {
        Task<ApiBaseModel<RoamingParametersResponse>> GetRoamingParameters(CancellationToken cancellationToken);
    }
}
