/*
 * Calls the OAuth endpoints that log a user in, refresh tokens, request and check SMS codes, run
 * auto-login, manage offline sessions, and fetch identity tokens and session data. Token grants go
 * to one shared token route as form posts through PostAsync, and the grant_type field picks the
 * flow: password, autologin, password_sms or refresh_token. The authorize route is called with GET
 * and query parameters for SMS and auto-login codes. Every request that builds its own parameter
 * map adds the client id taken from the host. The access token is read from the shared
 * AuthorizationContainer each time a call is made, so a token set on that container later is still
 * picked up by this object.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Analytics;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;

#pragma warning disable 1591

namespace RalbeFen.Api.Online.Management.Auth
{
    internal class AuthApiRequest : ApiRequest, IAuthRequest
    {
        /// <summary>
        /// Copied from the host once in the constructor and added as client_id to each grant and
        /// authorize request.
        /// </summary>
        private readonly string _clientId;
        /// <summary>
        /// Kept as a reference to the same container the base class gets, so AccessToken is read
        /// fresh on every call rather than captured at construction.
        /// </summary>
        private readonly AuthorizationContainer _tokenContainer;

        internal AuthApiRequest(
            ApiRequestHost host,
            AuthorizationContainer tokenContainer,
            IMD5Crypto cryptoService,
            ICacheService cacheService,
            IApiAnalyticsService apiAnalyticsService) : base(
            host: host,
            tokenContainer: tokenContainer,
            cryptoService: cryptoService,
            cacheService: cacheService,
            apiAnalyticsService: apiAnalyticsService)
        {
            _clientId = host.ClientId;
            _tokenContainer = tokenContainer;
        }

        /// <summary>
        /// Password grant: sends the username, password and phone model as form fields and asks for
        /// offline_access, which is the scope this request uses to obtain a refresh token.
        /// </summary>
        public Task<ApiBaseModel<AccessTokenResponse>> Login(
            string username,
            string password,
            string phoneModel,
            CancellationToken token)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                ["username"] = username,
                ["password"] = password,
                ["grant_type"] = "password",
                ["client_id"] = _clientId,
                ["scope"] = "offline_access",
                ["phone_model"] = phoneModel
            };

            return PostAsync<AccessTokenResponse>("app/oauth/v1/token", parameters, token, "TOKEN_URL",
                cacheConfig: new CacheConfig(true));
        }

        /// <summary>
        /// The phone number is prefixed with "MSISDN:" to form login_hint, and response_mode "sync"
        /// together with prompt "sms_code" requests the SMS code step from the authorize endpoint.
        /// </summary>
        public Task<ApiBaseModel<AuthorizeResponse>> AskForSms(string msisdn, string state, CancellationToken token)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                ["response_type"] = "code",
                ["login_hint"] = "MSISDN:" + msisdn,
                ["prompt"] = "sms_code",
                ["response_mode"] = "sync",
                ["state"] = state,
                ["client_id"] = _clientId,
            };

            return GetAsync<AuthorizeResponse>(
                "app/oauth/v3/authorize",
                token,
                "AUTHORIZATION_URL",
                parameters,
                cacheConfig: new CacheConfig(true));
        }

        public Task<ApiBaseModel<IList<Session>>> GetSessions(CancellationToken token)
        {
            return GetAsync<IList<Session>>("app/oauth/v1/offlineSessions/active", token, "GET_SESSIONS_URL",
                cacheConfig: new CacheConfig(true));
        }

        /// <summary>
        /// Posts the session id as JSON and throws away the response body, returning Unit once the
        /// call has finished. The authentication header is only added when userToken is non-empty,
        /// so if it is null or empty the request carries no such header from this method.
        /// </summary>
        public async Task<Unit> DeactivateSession(string sessionId,
            string userToken,
            CancellationToken token)
        {
            IDictionary<string, string> parameters = new Dictionary<string, string>
            {
                ["sessionId"] = sessionId,
            };

            Dictionary<string, string> headers = new Dictionary<string, string> { };
            if (!string.IsNullOrEmpty(userToken))
            {
                headers.Add(AUTHENTICATION_HEADER, userToken);
            }

            await PostJsonAsync<object>("app/oauth/v1/offlineSessions/deactivate", parameters, token,
                "DEACTIVATE_SESSIONS_URL",
                headers: headers, cacheConfig: new CacheConfig(true));

            return Unit.Instance;
        }

        /// <summary>
        /// Same authorize route as AskForSms, but with login_hint "MSISDN:auto", the identity token
        /// as login_hint_token and prompt "none". This is the only call here that passes no
        /// cacheConfig, so the base default applies.
        /// </summary>
        public Task<ApiBaseModel<AuthorizeResponse>> GetAutoLoginCode(string identityToken, string state,
            CancellationToken token)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                ["response_type"] = "code",
                ["login_hint"] = "MSISDN:auto",
                ["login_hint_token"] = identityToken,
                ["prompt"] = "none",
                ["response_mode"] = "sync",
                ["state"] = state,
                ["client_id"] = _clientId
            };

            return GetAsync<AuthorizeResponse>("app/oauth/v3/authorize", token, "AUTHORIZATION_URL", parameters);
        }

        /// <summary>
        /// The bearer token is sent in a header named "token" and not in the standard Authorization
        /// header. It is added only when the container holds a non-empty access token, so before
        /// SetToken is called the request goes out without it.
        /// </summary>
        public Task<ApiBaseModel<SendAuthorizationSmsResponse>> SendAuthorizationSms(string state,
            CancellationToken token)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                ["response_type"] = "code",
                ["state"] = state,
                ["response_mode"] = "sync",
                ["client_id"] = _clientId,
                ["scope"] = "customer-full"
            };

            Dictionary<string, string> headers = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(_tokenContainer.AccessToken))
            {
                headers.Add("token", "Bearer " + _tokenContainer.AccessToken);
            }

            return GetAsync<SendAuthorizationSmsResponse>(
                "app/oauth/v3/authorize",
                token,
                "AUTHORIZATION_URL",
                parameters: parameters,
                headers: headers,
                cacheConfig: new CacheConfig(true));
        }

        /// <summary>
        /// Exchanges a one-time code and state for tokens, using grant_type "autologin" on the
        /// shared token route.
        /// </summary>
        public Task<ApiBaseModel<AccessTokenResponse>> AutoLogin(string state, string oneTimeCode,
            CancellationToken token)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                ["grant_type"] = "autologin",
                ["code"] = oneTimeCode,
                ["state"] = state,
                ["client_id"] = _clientId
            };

            return PostAsync<AccessTokenResponse>("app/oauth/v1/token", parameters, token, "TOKEN_URL",
                cacheConfig: new CacheConfig(true));
        }

        /// <summary>
        /// Sends only the refresh token and client id, with no scope, and gets back a new
        /// AccessTokenResponse.
        /// </summary>
        public Task<ApiBaseModel<AccessTokenResponse>> RefreshToken(string refreshToken, CancellationToken token)
        {
            Dictionary<string, string> form = new Dictionary<string, string>
            {
                ["refresh_token"] = refreshToken,
                ["grant_type"] = "refresh_token",
                ["client_id"] = _clientId
            };

            return PostAsync<AccessTokenResponse>("app/oauth/v1/token", form, token, "TOKEN_URL",
                cacheConfig: new CacheConfig(true));
        }

        public Task<ApiBaseModel<AuthInfo>> GetAuthInfo(CancellationToken token)
        {
            return GetAsync<AuthInfo>("app/oauth/v1/authInfo", token, "AUTH_INFO_URL", cacheConfig: new CacheConfig(true));
        }

        /// <summary>
        /// The enum name is upper-cased with the current culture, so a member named Enabled would
        /// be sent as "ENABLED". No cacheConfig is passed, so the base default applies, and the
        /// response is dropped.
        /// </summary>
        public async Task<Unit> ChangeAuthorizationBySmsStatus(SMSAuthorizationStatus status,
            CancellationToken token)
        {
            IDictionary<string, string> form = new Dictionary<string, string>
            {
                ["status"] = status.ToString().ToUpper(),
            };

            await PostJsonAsync<object>("app/oauth/v1/additionalAuthorization", form, token,
                "SMS_AUTHORIZATION_URL");

            return Unit.Instance;
        }

        /// <summary>
        /// Completes the SMS login with grant_type "password_sms", sending the SMS code and the
        /// state.
        /// </summary>
        public Task<ApiBaseModel<AccessTokenResponse>> AuthorizeBySms(string code, string state,
            CancellationToken token)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                ["state"] = state,
                ["grant_type"] = "password_sms",
                ["code"] = code,
                ["client_id"] = _clientId
            };

            return PostAsync<AccessTokenResponse>("app/oauth/v1/token", parameters, token, "TOKEN_URL",
                cacheConfig: new CacheConfig(true));
        }

        /// <summary>
        /// Sends a typed PasswordRequest object and not a dictionary, so the JSON field name comes
        /// from that model's serialization. The response is discarded.
        /// </summary>
        public async Task<Unit> RecoverPassword(string email, CancellationToken token)
        {
            var model = new PasswordRequest()
            {
                Email = email
            };

             await PostJsonAsync<object>("app/oauth/v1/password/sendOTP/", model, token, "RECOVER_PASSWORD_URL", cacheConfig: new CacheConfig(true));

             return Unit.Instance;
        }

        /// <summary>
        /// Posts an empty JSON object and relies on requestData: true to make the base helper add
        /// whatever it adds for that flag.
        /// </summary>
        public Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityTokenV2(CancellationToken token)
        {
            return PostJsonAsync<IdentityTokenResponse>("app/oauth/v2/identityToken/", new object(), token,
                "IDENTITY_TOKEN_URL_V2", cacheConfig: new CacheConfig(true), requestData: true);
        }

        /// <summary>
        /// Builds the same request as GetIdentityTokenV2, setting requestData through a local flag.
        /// </summary>
        public Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityTokenV2WithMsisdn(string encryptedMsisdn, CancellationToken token)
        {
            bool requestMSISDNEncrypted = true;

            return PostJsonAsync<IdentityTokenResponse>("app/oauth/v2/identityToken/", new object(), token,
                "IDENTITY_TOKEN_URL_V2", cacheConfig: new CacheConfig(true),requestData: requestMSISDNEncrypted);
        }
        /// <summary>
        /// Reads the online session from a GET, with CacheConfig(true) like the other calls here.
        /// </summary>
        public Task<ApiBaseModel<OnlineSession>> GetOnlineCookie(CancellationToken token)
        {
            return GetAsync<OnlineSession>("app/oauth/v1/session/onlineCookie", token, "ONLINE_COOKIE_URL", cacheConfig: new CacheConfig(true));
        }

        /// <summary>
        /// Older v1 identity-token call that puts the current access token in the JSON body; if
        /// SetToken has not been called, the value sent is whatever the container holds, possibly
        /// null.
        /// </summary>
        public Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityToken(CancellationToken token)
        {
            var form = new Dictionary<string, string>
            {
                ["access_token"] = _tokenContainer.AccessToken,
            };

            return PostJsonAsync<IdentityTokenResponse>("app/oauth/v1/identityToken", form, token, "IDENTITY_TOKEN_URL", cacheConfig: new CacheConfig(true));
        }
    }
}
