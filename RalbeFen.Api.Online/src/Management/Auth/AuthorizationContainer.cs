/*
 * Holds one settable access token string and no other state.
 */
namespace RalbeFen.Api.Online.Management.Auth
{
    public class AuthorizationContainer
    {
        public string AccessToken { get; set; }

    }
}
