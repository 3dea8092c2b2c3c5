/*
 * Registers and unregisters push-notification device tokens through the single path
 * "pushManagement/v1/devices". Registration posts a request body, while both unregister variants
 * send a delete and differ only in their identifier string and query arguments. Each method awaits
 * the call and returns Unit.Instance instead of the response.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model.Push;

namespace RalbeFen.Api.Online.Management.Push;

public class PushRequest : IPushRequest
{
    private readonly IApiRequest _apiRequest;

    public PushRequest(IApiRequest apiRequest)
    {
        _apiRequest = apiRequest;
    }

    public async Task<Unit> RegisterFirebaseToken(RegistrationFirebaseTokenRequest registrationFirebaseTokenRequest, CancellationToken cancellationToken)
    {
        await _apiRequest.PostJsonAsync<object>("pushManagement/v1/devices", registrationFirebaseTokenRequest, cancellationToken, "FIREBASE_TOKEN_REGISTRATION_URL", null, null, new Cache.CacheConfig(Cache.DataStrategy.NoCache), false, true, true);
        return Unit.Instance;
    }

    /// <summary>
    /// Here token is the device's push token, not a cancellation token; it is sent under the key
    /// tokenFCM.
    /// </summary>
    public async Task<Unit> UnregisterCurrentFirebaseToken(string token, CancellationToken cancellationToken)
    {
        var args = new Dictionary<string, string>
        {
            {"tokenFCM", token }
        };

        await _apiRequest.DeleteJsonAsync("pushManagement/v1/devices", cancellationToken, "FIREBASE_TOKEN_UNREGISTER_CURRENT_URL", null, true, args, true);
        return Unit.Instance;
    }

    public async Task<Unit> UnregisterRemoteFirebaseToken(string deviceName, string? excludeFcmToken = null, CancellationToken cancellationToken = default)
    {
        var args = new Dictionary<string, string>
        {
            {"terminalName", deviceName }
        };

        // The exclusion argument is added only when it is non-empty, so a null or "" value sends
        // terminalName alone.
        if (!string.IsNullOrEmpty(excludeFcmToken))
        {
            args["excludedTokenFCM"] = excludeFcmToken;
        }

        await _apiRequest.DeleteJsonAsync("pushManagement/v1/devices", cancellationToken, "FIREBASE_TOKEN_UNREGISTER_REMOTE_URL", null, true, args, true);

        return Unit.Instance;
    }
}
