/*
 * Signs a user in to the external service in two steps. First an identity token is requested from
 * the app's API through the connection service. Then the token is handed, with the user
 * properties, to SendTokenToTelvilin, which subclasses implement. Sign-out, sign-in checks,
 * notification status, the client id and client attributes are all left abstract.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Model.Analytics.UserProperties;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.TelvilinAuthorization;

public abstract class BaseTelvilinAuthorizationSource : ITelvilinAuthorizationSource
{
    private readonly IConnectionService _connectionService;

    protected BaseTelvilinAuthorizationSource(IConnectionService connectionService)
    {
        _connectionService = connectionService;
    }

    public async Task<bool> SignIn(
        TelvilinUserProperties telvilinUserProperties,
        BaseViewModel actualViewModel)
    {
        // The token request must complete before anything is sent, because its Data.IdentityToken
        // is the value that gets forwarded.
        var identityTokenResponse = await _connectionService.Request<ApiBaseModel<IdentityTokenResponse>>(
            (api, ct) => api.Auth.GetIdentityToken(ct),
            actualViewModel,
            true,
            HttpStatusCode.Unauthorized);

        // SignIn returns exactly the bool that the subclass reports after sending the token.
        return await SendTokenToTelvilin(identityTokenResponse.Data.IdentityToken, telvilinUserProperties);
    }

    public abstract void SignOut();

    public abstract bool IsClientSignedIn();

    public abstract Task<bool> UpdateNotificationStatus(bool isEnabled);

    public abstract string GetClientUuid();

    public abstract Task UpdateClientAttributes(Dictionary<string, string> userAttributes);

    public abstract bool RegenerateUuid();

    /// <summary>
    /// Subclasses implement this. It receives the raw token string, and its bool becomes the result
    /// of SignIn.
    /// </summary>
    protected abstract Task<bool> SendTokenToTelvilin(string identityTokenIdentityToken, TelvilinUserProperties telvilinUserProperties);
}
