/*
 * Fetches roaming parameters from the diagnostic service through the injected IApiRequest with a
 * NoCache cache config, taking no input but the cancellation token.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Roaming;

namespace RalbeFen.Api.Online.Management.Roaming;

public class RoamingRequest : IRoamingRequest
{
    private readonly IApiRequest _apiRequest;

    public RoamingRequest(IApiRequest apiRequest)
    {
        _apiRequest = apiRequest;
    }

    public Task<ApiBaseModel<RoamingParametersResponse>> GetRoamingParameters(CancellationToken token)
    {
        return _apiRequest.GetAsync<RoamingParametersResponse>("diagnosticService/v1/roamingManagement/roamingParameters", token, "ROAMING_PARAMETERS_URL", null, null, new Cache.CacheConfig(Cache.DataStrategy.NoCache), true, true, true);
    }
}
