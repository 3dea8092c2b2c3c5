/*
 * Declares sign-in, token, session and SMS authorization operations, all asynchronous. Many of the
 * SMS, auto-login and required-action calls take a state string. The others take codes, user
 * tokens or execution ids. Methods that return Unit yield no payload beyond completion.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Auth
{
    public interface IAuthRequest
    {
        Task<ApiBaseModel<AccessTokenResponse>> Login(string username, string password, string phoneModel, CancellationToken token);
        /// <summary>
        /// Takes an identity token, such as one from GetIdentityToken or its V2 variants, together
        /// with a state, and returns an AuthorizeResponse.
        /// </summary>
        Task<ApiBaseModel<AuthorizeResponse>> GetAutoLoginCode(string identityToken, string state, CancellationToken token);
        Task<ApiBaseModel<SendAuthorizationSmsResponse>> SendAuthorizationSms(string state, CancellationToken token);
        /// <summary>
        /// Takes a state and a one-time code and returns an AccessTokenResponse, the same result
        /// type as Login, RefreshToken and AuthorizeBySms.
        /// </summary>
        Task<ApiBaseModel<AccessTokenResponse>> AutoLogin(string state, string oneTimeCode, CancellationToken token);
        Task<ApiBaseModel<AccessTokenResponse>> RefreshToken(string refreshToken, CancellationToken token);
        Task<ApiBaseModel<AuthInfo>> GetAuthInfo(CancellationToken token);
        /// <summary>
        /// Returns Unit rather than ApiBaseModel, so the status change surfaces no response body.
        /// </summary>
        Task<Unit> ChangeAuthorizationBySmsStatus(SMSAuthorizationStatus status, CancellationToken token);
        Task<ApiBaseModel<AccessTokenResponse>> AuthorizeBySms(string code, string state, CancellationToken token);
        Task<Unit> RecoverPassword(string email, CancellationToken token);
        Task<ApiBaseModel<OnlineSession>> GetOnlineCookie(CancellationToken token);
        Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityToken(CancellationToken token);
        Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityTokenV2(CancellationToken token);
        /// <summary>
        /// The msisdn is passed already encrypted, as its parameter name states. The other two
        /// identity-token methods take no caller input besides the token.
        /// </summary>
        Task<ApiBaseModel<IdentityTokenResponse>> GetIdentityTokenV2WithMsisdn(string encryptedMsisdn, CancellationToken token);
        Task<ApiBaseModel<AuthorizeResponse>> AskForSms(string msisdn, string state, CancellationToken token);
        Task<ApiBaseModel<AuthorizeResponse>> AskForRegistrationSms(string processId, string state, CancellationToken token);
        Task<ApiBaseModel<IList<Model.Session>>> GetSessions(CancellationToken token);
        /// <summary>
        /// Deactivation takes both the session id, such as one from GetSessions, and a user token.
        /// </summary>
        Task<Unit> DeactivateSession(string sessionId, string userToken, CancellationToken token);
        Task<ApiBaseModel<Model.Closer.CloserSession>> GetAuthorizationCode(string userToken, CancellationToken token);
        Task<ApiBaseModel<Model.Closer.CloserVerifyResponse>> VerifyIdToken(string userToken, string idToken, CancellationToken cancellationToken);
        /// <summary>
        /// Both required-action posts take an executionId and a state. Only this one takes the OTP
        /// code; PostSendAgainRequiredAction below takes none.
        /// </summary>
        Task<ApiBaseModel<Model.RequiredActionResponse>> PostRequiredAction(string executionId, string otpCode, string state, CancellationToken token);
        Task<ApiBaseModel<Model.RequiredActionResponse>> PostSendAgainRequiredAction(string executionId, string state, CancellationToken token);
    }
}
