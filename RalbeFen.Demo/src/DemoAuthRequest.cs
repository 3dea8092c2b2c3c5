/*
 * Answers authentication and session calls for the demo from canned JSON. Most methods read the
 * JSON stored under a key equal to their own name and pass it to the demo factory, which builds an
 * ApiBaseModel of the declared type. None of the credentials, codes, states or tokens passed in
 * change which JSON is read. Calls with nothing to return complete at once with Unit.Instance, and
 * flows the demo cannot imitate throw NotAvailableInDemoException.
 */
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Model;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Demo
{
    public class DemoAuthRequest : IAuthRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        public DemoAuthRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        /// <summary>
        /// Any username and password lead to the stored Login JSON, so demo sign-in cannot fail on
        /// bad credentials. It fails only if reading or building from that JSON fails.
        /// </summary>
        public async Task<ApiBaseModel<AccessTokenResponse>> Login(
            string username,
            string password,
            string phoneModel, 
            CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("Login");
            return _demoApiFactory.CreateApiBaseModel<AccessTokenResponse>(json);
        }

        public async Task<ApiBaseModel<AuthorizeResponse>> GetAutoLoginCode(string identityToken, string state, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetAutoLoginCode");
            return _demoApiFactory.CreateApiBaseModel<AuthorizeResponse>(json);
        }

        public async Task<ApiBaseModel<SendAuthorizationSmsResponse>> SendAuthorizationSms(string state, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("SendAuthorizationSms");
            return _demoApiFactory.CreateApiBaseModel<SendAuthorizationSmsResponse>(json);
        }

        public async Task<ApiBaseModel<AccessTokenResponse>> AutoLogin(string state, string oneTimeCode, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("AutoLogin");
            return _demoApiFactory.CreateApiBaseModel<AccessTokenResponse>(json);
        }

        /// <summary>
        /// The refresh token is not inspected, and the result comes from the stored RefreshToken
        /// JSON whatever value is given.
        /// </summary>
        public async Task<ApiBaseModel<AccessTokenResponse>> RefreshToken(string refreshToken, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("RefreshToken");
            return _demoApiFactory.CreateApiBaseModel<AccessTokenResponse>(json);
        }

        public async Task<ApiBaseModel<AuthInfo>> GetAuthInfo(CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetAuthInfo");
            return _demoApiFactory.CreateApiBaseModel<AuthInfo>(json);
        }

        /// <summary>
        /// Completes synchronously without reading JSON. The chosen status is not kept, so
        /// GetAuthInfo still reads its unchanged stored JSON afterwards.
        /// </summary>
        public Task<Unit> ChangeAuthorizationBySmsStatus(SMSAuthorizationStatus status, CancellationToken token)
        {
            return Task.FromResult(Unit.Instance);
        }

        public async Task<ApiBaseModel<AccessTokenResponse>> AuthorizeBySms(string code, string state, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("AuthorizeBySms");
            return _demoApiFactory.CreateApiBaseModel<AccessTokenResponse>(json);
        }

        public Task<Unit> RecoverPassword(string email, CancellationToken token)
        {
            return Task.FromResult(Unit.Instance);
        }

        /// <summary>
        /// This method is not async, so the exception is thrown by the call itself rather than
        /// placed in a returned task. Callers see it at the moment they invoke the method, before
        /// any await. The same holds for every other method here that throws
        /// NotAvailableInDemoException.
        /// </summary>
        public Task<ApiBaseModel<OnlineSession>> GetOnlineCookie(CancellationToken token)
        {
            throw new NotAvailableInDemoException();
        }

        public async Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityToken(CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetIdentityToken");
            return _demoApiFactory.CreateApiBaseModel<IdentityTokenResponse>(json);
        }

        public async Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityTokenV2(CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetIdentityTokenV2");
            return _demoApiFactory.CreateApiBaseModel<IdentityTokenResponse>(json);
        }

        /// <summary>
        /// The encrypted MSISDN is neither decrypted nor used; the result depends only on the fixed
        /// key.
        /// </summary>
        public async Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityTokenV2WithMsisdn(
            string encryptedMsisdn, 
            CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetIdentityTokenV2WithMsisdn");
            return _demoApiFactory.CreateApiBaseModel<IdentityTokenResponse>(json);
        }

        /// <summary>
        /// This code sends no SMS. The msisdn and state are ignored, and the stored AskForSms JSON
        /// is returned.
        /// </summary>
        public async Task<ApiBaseModel<AuthorizeResponse>> AskForSms(string msisdn, string state, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("AskForSms");
            return _demoApiFactory.CreateApiBaseModel<AuthorizeResponse>(json);
        }

        public async Task<ApiBaseModel<AuthorizeResponse>> AskForRegistrationSms(string processId, string state, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("AskForRegistrationSms");
            return _demoApiFactory.CreateApiBaseModel<AuthorizeResponse>(json);
        }

        public async Task<ApiBaseModel<IList<Session>>> GetSessions(CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetSessions");
            return _demoApiFactory.CreateApiBaseModel<IList<Session>>(json);
        }

        /// <summary>
        /// Completes at once without removing anything, so GetSessions keeps reading the unchanged
        /// stored list afterwards.
        /// </summary>
        public Task<Unit> DeactivateSession(string sessionId, string userToken, CancellationToken token)
        {
            return Task.FromResult(Unit.Instance);
        }
        
        public Task<ApiBaseModel<Api.Online.Model.Closer.CloserSession>> GetAuthorizationCode(string userToken, CancellationToken token)
        {
            throw new NotAvailableInDemoException();
        }

        public Task<ApiBaseModel<Api.Online.Model.Closer.CloserVerifyResponse>> VerifyIdToken(string userToken, string idToken, CancellationToken cancellationToken)
        {
            throw new NotAvailableInDemoException();
        }

        /// <summary>
        /// Both required-action steps, submitting an OTP and asking for it again, are unavailable
        /// and throw at call time.
        /// </summary>
        public Task<ApiBaseModel<RequiredActionResponse>> PostRequiredAction(string executionId, string otpCode, string state, CancellationToken token)
        {
            throw new NotAvailableInDemoException();
        }

        public Task<ApiBaseModel<RequiredActionResponse>> PostSendAgainRequiredAction(string executionId, string state, CancellationToken token)
        {
            throw new NotAvailableInDemoException();
        }
    }
}
