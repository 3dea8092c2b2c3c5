/*
 * Holds the current access token response and pushes its access token into the API client whenever
 * it is set, so later requests carry it. The setter expects a non-null value, because it reads
 * AccessToken.
 */
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Core.Services.Token
{
    public class UserTokenService : IUserTokenService
    {
        private readonly IOnlineApiClient _apiClient;
        private AccessTokenResponse _token;

        public AccessTokenResponse Token
        {
            get => _token;
            set => SetToken(value);
        }

        public UserTokenService(IOnlineApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        private void SetToken(AccessTokenResponse token)
        {
            _token = token;
            _apiClient.SetToken(token.AccessToken);
        }
    }
}
