/*
 * Sends Firebase push-token registration and unregistration calls through the connection service,
 * each passing the current view model, a token-refresh flag set to true and
 * HttpStatusCode.Unauthorized.
 */
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Model.Push;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Push
{
    public class PushSource : IPushSource
    {
        private readonly IConnectionService _connectionService;

        public PushSource(IConnectionService connectionService)
        {
            _connectionService = connectionService;
        }

        /// <summary>
        /// The token is read from AppSettings inside the lambda, so the value sent is whatever is
        /// stored when the request delegate runs.
        /// </summary>
        public Task UnregisterCurrentFirebaseToken(BaseViewModel actualViewModel) =>
            _connectionService.Request((apiClient, cancellationToken) => apiClient.Push.UnregisterCurrentFirebaseToken(AppSettings.FirebaseToken, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);

        /// <summary>
        /// Works like the call above but also passes terminalName along with the stored token.
        /// </summary>
        public Task UnregisterRemoteFirebaseToken(string terminalName, BaseViewModel actualViewModel) =>
            _connectionService.Request((apiClient, cancellationToken) => apiClient.Push.UnregisterRemoteFirebaseToken(terminalName, AppSettings.FirebaseToken, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);

        /// <summary>
        /// Registration takes its whole payload from the caller's request object, not from
        /// AppSettings.
        /// </summary>
        public Task RegisterFirebaseToken(RegistrationFirebaseTokenRequest registrationFirebaseTokenRequest,BaseViewModel actualViewModel) =>
            _connectionService.Request((apiClient, cancellationToken) => apiClient.Push.RegisterFirebaseToken(registrationFirebaseTokenRequest, cancellationToken), actualViewModel, shouldRefreshToken: true, HttpStatusCode.Unauthorized);
    }
}
