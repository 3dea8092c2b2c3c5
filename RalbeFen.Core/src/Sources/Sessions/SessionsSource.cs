/*
 * Reads and ends the user's login sessions through the connection service.
 */
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Sessions
{
    public class SessionsSource : ISessionsSource
    {
        private readonly IConnectionService _cs;

        public SessionsSource(IConnectionService connectionService)
        {
            _cs = connectionService;
        }

        public async Task<IList<Session>> GetActiveSessions(BaseViewModel actualViewModel)
        {
            // Refreshes the token on 401 Unauthorized and returns the response's Data list as it
            // is.
            var response = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Auth.GetSessions(cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            return response.Data;
        }

        public Task DeactivateSession(string sessionId, string token, BaseViewModel actualViewModel)
        {
            // Unlike GetActiveSessions, this call asks for no token refresh. It returns the
            // request task without awaiting it, so the caller observes completion and failures,
            // and any response body is discarded.
            return _cs.Request(
                (apiClient, cancellationToken) => apiClient.Auth.DeactivateSession(sessionId, token, cancellationToken),
                actualViewModel, shouldRefreshToken: false, statusForRefreshToken: HttpStatusCode.Unauthorized);
        }
    }
}
