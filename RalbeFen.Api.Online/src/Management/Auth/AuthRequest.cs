/*
 * Builds the app's OAuth-style login, SMS authorization and session calls on top of IApiRequest,
 * reading the client id and access token from it on each call rather than storing them. Four
 * methods post to app/oauth/v4/token and differ by grant_type (password, autologin, refresh_token,
 * password_sms); four send a GET to app/oauth/v5/authorize and differ by login_hint, prompt and
 * scope. The required-action pair posts to one endpoint with execution SMS_CODE or SMS_RETRY.
 * Methods that need no response body await the call and return Unit.Instance; the rest return the
 * task unawaited.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Closer;

namespace RalbeFen.Api.Online.Management.Auth
{
    public class AuthRequest : IAuthRequest
    {
        private readonly IApiRequest _apiRequest;
        /// <summary>
        /// Used only by GetIdentityToken; every other call goes through _apiRequest.
        /// </summary>
        private readonly IIdentityTokenApiRequest _identityTokenApiRequest;

        public AuthRequest(IApiRequest apiRequest, IIdentityTokenApiRequest identityTokenApiRequest)
        {
            _apiRequest = apiRequest;
            _identityTokenApiRequest = identityTokenApiRequest;
        }

        /// <summary>
        /// Password grant with offline_access scope; phone_model is passed through as given. Like
        /// the other token-endpoint calls it uses PostAsync, not PostJsonAsync.
        /// </summary>
        public Task<ApiBaseModel<AccessTokenResponse>> Login(string username, string password, string phoneModel, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "username", username },
                { "password", password },
                { "grant_type", "password" },
                { "client_id", _apiRequest.GetClientId() },
                { "scope", "offline_access" },
                { "phone_model", phoneModel }
            };

            return _apiRequest.PostAsync<AccessTokenResponse>(
                "app/oauth/v4/token",
                urlParams,
                token,
                "LOGIN_TOKEN_URL",
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                false);
        }

        /// <summary>
        /// Asks the authorize endpoint for an SMS code; login_hint is "MSISDN:" followed by the
        /// number, e.g. msisdn 123 gives "MSISDN:123". The state value is passed through unchanged.
        /// </summary>
        public Task<ApiBaseModel<AuthorizeResponse>> AskForSms(string msisdn, string state, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "response_type", "code" },
                { "login_hint", "MSISDN:" + msisdn },
                { "prompt", "sms_code" },
                { "response_mode", "sync" },
                { "state", state },
                { "client_id", _apiRequest.GetClientId() }
            };

            return _apiRequest.GetAsync<AuthorizeResponse>(
                "app/oauth/v5/authorize",
                token,
                "AUTHORIZATION_URL",
                urlParams,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true,
                false);
        }

        /// <summary>
        /// Same request as AskForSms except login_hint, which wraps the process id, e.g. processId
        /// "p1" gives "PROCESS_ID:p1:registration", and the second boolean after the CacheConfig,
        /// which is false here but true in AskForSms.
        /// </summary>
        public Task<ApiBaseModel<AuthorizeResponse>> AskForRegistrationSms(string processId, string state, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "response_type", "code" },
                { "login_hint", "PROCESS_ID:" + processId + ":registration" },
                { "prompt", "sms_code" },
                { "state", state },
                { "response_mode", "sync" },
                { "client_id", _apiRequest.GetClientId() }
            };

            return _apiRequest.GetAsync<AuthorizeResponse>(
                "app/oauth/v5/authorize",
                token,
                "AUTHORIZATION_URL",
                urlParams,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                false,
                false);
        }

        public Task<ApiBaseModel<IList<Session>>> GetSessions(CancellationToken token)
        {
            return _apiRequest.GetAsync<IList<Session>>(
                "app/oauth/v1/offlineSessions/active",
                token,
                "GET_SESSIONS_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true,
                false);
        }

        /// <summary>
        /// Posts the session id and discards the response. The userToken header is added only when
        /// the token is non-empty; with a null or empty userToken an empty dictionary, not null, is
        /// still passed as the headers.
        /// </summary>
        public async Task<Unit> DeactivateSession(string sessionId, string userToken, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "sessionId", sessionId }
            };

            Dictionary<string, string> headers = new();
            if (!string.IsNullOrEmpty(userToken))
            {
                headers.Add("AUTHENTICATION HEADER", userToken);
            }

            await _apiRequest.PostJsonAsync<object>(
                "app/oauth/v1/offlineSessions/deactivate",
                urlParams,
                token,
                "DEACTIVATE_SESSIONS_URL",
                null,
                headers,
                new CacheConfig(DataStrategy.NoCache),
                false,
                true,
                true);

            return Unit.Instance;
        }

        /// <summary>
        /// Asks for a joint session for the CLOSER sub-client by sending the app's client id
        /// together with the user's access token.
        /// </summary>
        public Task<ApiBaseModel<CloserSession>> GetAuthorizationCode(string userToken, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "client_id", _apiRequest.GetClientId() },
                { "sub_client_id", "CLOSER" },
                { "user_access_token", userToken }
            };

            return _apiRequest.PostJsonAsync<CloserSession>(
                "app/oauth/v1/jointSession",
                urlParams,
                token,
                "CLOSER_AUTHORIZATION_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                false,
                true,
                false);
        }

        /// <summary>
        /// Submits the SMS one-time code for a pending execution; the dictionary goes in the
        /// urlParams position after the key while the RequiredActionRequest is the body. Unlike
        /// most calls here the cache config is null.
        /// </summary>
        public Task<ApiBaseModel<RequiredActionResponse>> PostRequiredAction(string executionId, string otpCode, string state, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "execution", "SMS_CODE" },
                { "client_id", _apiRequest.GetClientId() },
                { "state", state }
            };

            RequiredActionRequest body = new()
            {
                ExecutionId = executionId,
                OtpCode = otpCode
            };

            return _apiRequest.PostJsonAsync<RequiredActionResponse>(
                "app/oauth/v1/authorize/required-action",
                body,
                token,
                "REQUIRED_ACTION_URL",
                urlParams,
                null,
                null,
                false,
                true,
                false);
        }

        /// <summary>
        /// Same endpoint and parameters as PostRequiredAction, but with execution SMS_RETRY and a
        /// body whose OtpCode is left unset.
        /// </summary>
        public Task<ApiBaseModel<RequiredActionResponse>> PostSendAgainRequiredAction(string executionId, string state, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "execution", "SMS_RETRY" },
                { "client_id", _apiRequest.GetClientId() },
                { "state", state }
            };

            RequiredActionRequest body = new()
            {
                ExecutionId = executionId
            };

            return _apiRequest.PostJsonAsync<RequiredActionResponse>(
                "app/oauth/v1/authorize/required-action",
                body,
                token,
                "SEND_AGAIN_REQUIRED_ACTION_URL",
                urlParams,
                null,
                null,
                false,
                true,
                false);
        }

        /// <summary>
        /// Sends the id token and the user's access token with the client id; uses the same NoCache
        /// config and flag values as DeactivateSession.
        /// </summary>
        public Task<ApiBaseModel<CloserVerifyResponse>> VerifyIdToken(string userToken, string idToken, CancellationToken cancellationToken)
        {
            Dictionary<string, string> newTokenUrlParams = new()
            {
                { "client_id", _apiRequest.GetClientId() },
                { "id_token", idToken },
                { "user_access_token", userToken },
            };

            return _apiRequest.PostJsonAsync<CloserVerifyResponse>(
                "app/closer/v1/verify",
                newTokenUrlParams,
                cancellationToken,
                "CLOSER_VERIFY_ID_TOKEN_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                false,
                true,
                true);
        }

        /// <summary>
        /// Automatic-login variant of the authorize call: login_hint is fixed to "MSISDN:auto", the
        /// identity token goes in login_hint_token, and prompt none replaces sms_code.
        /// </summary>
        public Task<ApiBaseModel<AuthorizeResponse>> GetAutoLoginCode(string identityToken, string state, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "response_type", "code" },
                { "login_hint", "MSISDN:auto" },
                { "login_hint_token", identityToken },
                { "prompt", "none" },
                { "response_mode", "sync" },
                { "state", state },
                { "client_id", _apiRequest.GetClientId() },
            };

            return _apiRequest.GetAsync<AuthorizeResponse>(
                "app/oauth/v5/authorize",
                token,
                "AUTHORIZATION_URL",
                urlParams,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true,
                false);
        }

        /// <summary>
        /// The only authorize call here that asks for the customer-full scope and sends no
        /// login_hint or prompt.
        /// </summary>
        public Task<ApiBaseModel<SendAuthorizationSmsResponse>> SendAuthorizationSms(string state, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "response_type", "code" },
                { "state", state },
                { "response_mode", "sync" },
                { "client_id", _apiRequest.GetClientId() },
                { "scope", "customer-full" }
            };
            // The current access token is attached as a "token" header with the Bearer prefix,
            // e.g. access token abc gives "Bearer abc"; with no access token the headers stay
            // empty.
            var headers = new Dictionary<string, string>();
            var accessToken = _apiRequest.GetAccessToken();
            if (!string.IsNullOrEmpty(accessToken))
            {
                headers.Add("token", "Bearer " + accessToken);
            }

            return _apiRequest.GetAsync<SendAuthorizationSmsResponse>(
               "app/oauth/v5/authorize",
               token,
               "AUTHORIZATION_URL",
               urlParams,
               headers,
               new CacheConfig(DataStrategy.NoCache),
               true,
               true,
               false);
        }

        /// <summary>
        /// Exchanges a one-time code under the autologin grant, sending state with it. Its final
        /// flag is true where Login, RefreshToken and AuthorizeBySms pass false.
        /// </summary>
        public Task<ApiBaseModel<AccessTokenResponse>> AutoLogin(string state, string oneTimeCode, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "grant_type", "autologin" },
                { "code", oneTimeCode },
                { "state", state },
                { "client_id", _apiRequest.GetClientId() },
            };

            return _apiRequest.PostAsync<AccessTokenResponse>(
                "app/oauth/v4/token",
                urlParams,
                token,
                "AUTO_LOGIN_TOKEN_URL",
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true);
        }

        /// <summary>
        /// Refresh grant: only the refresh token and client id are sent, with no username or state.
        /// </summary>
        public Task<ApiBaseModel<AccessTokenResponse>> RefreshToken(string refreshToken, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "refresh_token", refreshToken },
                { "grant_type", "refresh_token" },
                { "client_id", _apiRequest.GetClientId() },
            };

            return _apiRequest.PostAsync<AccessTokenResponse>(
                "app/oauth/v4/token",
                urlParams,
                token,
                "REFRESH_TOKEN_URL",
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                false);
        }

        public Task<ApiBaseModel<AuthInfo>> GetAuthInfo(CancellationToken token)
        {
            return _apiRequest.GetAsync<AuthInfo>(
                "app/oauth/v2/authInfo",
                token,
                "AUTH_INFO_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true,
                false);
        }

        /// <summary>
        /// Sends the enum member's name upper-cased as status, with a null cache config, and
        /// discards the response.
        /// </summary>
        public async Task<Unit> ChangeAuthorizationBySmsStatus(Enums.SMSAuthorizationStatus status, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "status", status.ToString().ToUpper() }
            };

            await _apiRequest.PostJsonAsync<object>(
                "app/oauth/v1/additionalAuthorization",
                urlParams,
                token,
                "SMS_AUTHORIZATION_URL",
                null,
                null,
                null,
                false,
                true,
                true);

            return Unit.Instance;
        }

        /// <summary>
        /// Token request with grant password_sms, sending the SMS code together with state.
        /// </summary>
        public Task<ApiBaseModel<AccessTokenResponse>> AuthorizeBySms(string code, string state, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "state", state },
                { "grant_type", "password_sms" },
                { "code", code },
                { "client_id", _apiRequest.GetClientId() }
            };

            return _apiRequest.PostAsync<AccessTokenResponse>(
               "app/oauth/v4/token",
               urlParams,
               token,
               "AUTHORIZE_BY_SMS_TOKEN_URL",
               null,
               new CacheConfig(DataStrategy.NoCache),
               true,
               false);
        }

        /// <summary>
        /// Sends the email in a PasswordRequest body to the sendOTP endpoint and discards the
        /// response.
        /// </summary>
        public async Task<Unit> RecoverPassword(string email, CancellationToken token)
        {
            PasswordRequest request = new()
            {
                Email = email
            };

            await _apiRequest.PostJsonAsync<object>(
                "app/oauth/v1/password/sendOTP/",
                request,
                token,
                "RECOVER_PASSWORD_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                false,
                true,
                true);

            return Unit.Instance;
        }

        /// <summary>
        /// Posts an empty object as the JSON body, with all three flags true.
        /// </summary>
        public Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityTokenV2(CancellationToken token)
        {
            return _apiRequest.PostJsonAsync<IdentityTokenResponse>(
                "app/oauth/v2/identityToken/",
                new object(),
                token,
                "IDENTITY_TOKEN_URL_V2",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true,
                true);
        }

        public Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityTokenV2WithMsisdn(string encryptedMsisdn, CancellationToken token)
        {
            return _apiRequest.PostJsonAsync<IdentityTokenResponse>(
                "app/oauth/v2/identityToken/",
                new object(),
                token,
                "IDENTITY_TOKEN_URL_V2",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true,
                true);
        }

        public Task<ApiBaseModel<OnlineSession>> GetOnlineCookie(CancellationToken token)
        {
            return _apiRequest.GetAsync<OnlineSession>(
                "app/oauth/v1/session/onlineCookie",
                token,
                "ONLINE_COOKIE_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true,
                false);
        }

        /// <summary>
        /// Goes through _identityTokenApiRequest instead of _apiRequest, passing the access token
        /// read from _apiRequest when the method runs as access_token; whatever GetAccessToken
        /// returns is sent as is.
        /// </summary>
        public Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityToken(CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "access_token", _apiRequest.GetAccessToken() }
            };

            return _identityTokenApiRequest.PostIdentityToken(urlParams, token);
        }
    }
}
