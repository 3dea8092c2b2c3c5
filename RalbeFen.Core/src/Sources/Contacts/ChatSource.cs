/*
 * Wraps two authorization calls that each send the active user's token through the connection
 * service: one fetches an authorization code and the other checks an ID token. Both calls pass the
 * current view model along and name Unauthorized as the status for token refresh.
 */
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Contacts;

public class ChatSource : IChatSource
{
    private readonly IConnectionService _connectionService;
    private readonly IUserService _userService;

    public ChatSource(IConnectionService connectionService, IUserService userService)
    {
        _connectionService = connectionService;
        _userService = userService;
    }

    public async Task<string> GetAuthorizationCode(BaseViewModel actualViewModel)
    {
        var authCode = await _connectionService.Request((apiClient, cancellationToken) =>
                apiClient.Auth.GetAuthorizationCode(_userService.ActiveUser.Token, cancellationToken),
            actualViewModel, statusForRefreshToken: HttpStatusCode.Unauthorized);
        // Returns only the AuthorizationCode field from the response data.
        return authCode.Data.AuthorizationCode;
    }

    public async Task<bool> VerifyIdToken(string idToken, BaseViewModel actualViewModel)
    {
        var verifyResponse = await _connectionService.Request((apiClient, cancellationToken) =>
                apiClient.Auth.VerifyIdToken(_userService.ActiveUser.Token, idToken, cancellationToken),
            actualViewModel, statusForRefreshToken: HttpStatusCode.Unauthorized);

        // The boolean result is the IsConnected flag of the verification response, not the success
        // of the request itself.
        return verifyResponse.Data.IsConnected;
    }
}
