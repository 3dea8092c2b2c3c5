/*
 * Fetches roaming parameters through the connection service for diagnostics and returns the
 * response data as is.
 */
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Roaming;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Diagnostics;

public class DiagnosticsSource : IDiagnosticsSource
{
    private readonly IConnectionService _connectionService;

    public DiagnosticsSource(IConnectionService connectionService)
    {
        _connectionService = connectionService;
    }

    public async Task<RoamingParametersResponse> GetRoamingInfo(BaseViewModel actualViewModel)
    {
        var roamingInfo = await _connectionService.Request((apiClient, cancellationToken) =>
                apiClient.RoamingRequest.GetRoamingParameters(cancellationToken),
            actualViewModel, statusForRefreshToken: HttpStatusCode.Unauthorized);

        return roamingInfo.Data;
    }
}
