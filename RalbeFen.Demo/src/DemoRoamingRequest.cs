/*
 * Roaming parameters are unavailable here. The only method throws NotAvailableInDemoException
 * directly from the call instead of returning a task.
 */
using RalbeFen.Api.Online.Management.Roaming;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Roaming;
using RalbeFen.Demo.Exceptions;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo;

public class DemoRoamingRequest : IRoamingRequest
{
    public Task<ApiBaseModel<RoamingParametersResponse>> GetRoamingParameters(CancellationToken cancellationToken)
    {
        throw new NotAvailableInDemoException();
    }
}
