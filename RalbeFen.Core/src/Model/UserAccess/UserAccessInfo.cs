/*
 * Pairs auth info with an access token response in one read-only object, set once by the
 * constructor.
 */
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Core.Model.UserAccess
{
    public class UserAccessInfo
    {
        public AuthInfo AuthInfo { get; }

        public AccessTokenResponse AccessToken { get; }

        public UserAccessInfo(AuthInfo authInfo, AccessTokenResponse accessToken)
        {
            AuthInfo = authInfo;
            AccessToken = accessToken;
        }
    }
}
