/*
 * Registration calls are turned into API requests through the connection service, each sent with
 * the calling view model, and the response payload is returned or mapped into a core model. Every
 * method except CalculateScenario and RegisterAccount passes shouldRefreshToken false. Some API
 * errors become domain exceptions. For blocked registration or account linking, the unblock time
 * can be saved in AppHistory, and a blocked-status message is then published. A successful account
 * link also stores the new token in the user token service.
 */
using System;
using System.Linq.Expressions;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Extensions;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Token;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.GuidUtils;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Sources.Registration
{
    public class RegistrationSource : IRegistrationSource
    {
        /// <summary>
        /// Matched against FullError.Code only when CheckAccountStatus gets a Forbidden response.
        /// </summary>
        private const string REGISTRATION_PROCESS_BLOCKED_ERROR_CODE = "51";
        /// <summary>
        /// Used only in HandleApiResponseException, where it is combined with Unauthorized or
        /// Locked to pick which exception is thrown.
        /// </summary>
        private const string INVALID_GRANT_ERROR_CODE = "41";

        private readonly IConnectionService _connectionService;
        private readonly IUserRepository _userRepository;
        private readonly IMvxMessenger _messenger;
        private readonly IUserTokenService _userTokenService;
        private readonly IGuid _guid;

        public RegistrationSource(IConnectionService connectionService,
            IUserRepository userRepository,
            IMvxMessenger messenger,
            IUserTokenService userTokenService,
            IGuid guid)
        {
            _messenger = messenger;
            _userTokenService = userTokenService;
            _guid = guid;
            _userRepository = userRepository;
            _connectionService = connectionService;
        }

        /// <summary>
        /// The product id is sent as the request's IdentificationNumber. Token refresh is left at
        /// the Request default, and response.Data is returned as is, possibly null.
        /// </summary>
        public async Task<RegistrationScenarioResponse> CalculateScenario(string productId, BaseViewModel actualViewModel)
        {
            var registrationScenarioRequest = new RegistrationScenarioRequest
            {
                IdentificationNumber = productId
            };

            var response = await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.RegistrationRequest.PostCalculateScenario(registrationScenarioRequest,
                    cancellationToken), actualViewModel);

            return response.Data;
        }

        /// <summary>
        /// Email becomes the Login. The execution and registration process ids go to
        /// PostRegisterAccount as separate arguments, not inside the request body.
        /// </summary>
        public async Task<RegisterAccountResponse> RegisterAccount(RegistrationFullArgs registrationFullArgs, BaseViewModel actualViewModel)
        {
            var registerAccountRequest = new RegisterAccountRequest
            {
                Login = registrationFullArgs.Email,
                Password = registrationFullArgs.Password,
            };

            var response = await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.RegistrationRequest.PostRegisterAccount(registerAccountRequest,
                    registrationFullArgs.ExecutionId, registrationFullArgs.RegistrationProcessId, cancellationToken), actualViewModel);
            return response.Data;
        }

        public async Task<AccountStatusResponse> CheckAccountStatus(string email, string registrationProcessId, BaseViewModel actualViewModel)
        {
            try
            {
                var response = await _connectionService.Request(
                    (apiClient, cancellationToken) => apiClient.RegistrationRequest.PostAccountStatus(email, registrationProcessId,
                        cancellationToken), actualViewModel,
                    shouldRefreshToken: false);

                // A successful response with Blocked status is still turned into
                // ProcessTemporarilyBlockedException, with text like "AccountStatus Blocked" but
                // no unblock date. Because the catch below filters on ApiResponseException, this
                // exception passes straight out, and nothing is saved to AppHistory.
                if (response.Data?.AccountStatus == AccountStatus.Blocked)
                {
                    throw new ProcessTemporarilyBlockedException(
                        $"{nameof(AccountStatus)} {response.Data.AccountStatus}");
                }

                return response.Data;
            }
            catch (ApiResponseException exception) when (exception.Error == HttpStatusCode.Forbidden &&
                                                         exception.FullError.Code == REGISTRATION_PROCESS_BLOCKED_ERROR_CODE)
            {
                // Forbidden together with code "51" means the registration process is blocked. The
                // unblock date is saved only if both it and an active product business id exist.
                // The new exception then carries that date and the original error.
                SaveTemporarilyBlockedInfoIfAvailable(exception.FullError?.Parameters?.UnblockDate, blockedInfo =>
                {
                    AppHistory.QuickRegistrationProcessBlockedInfo = blockedInfo;
                });
                throw new ProcessTemporarilyBlockedException(exception.ErrorDescription, exception, exception.FullError?.Parameters?.UnblockDate);
            }
        }

        public async Task<AccessTokenResponse> LinkAccountAndLogIn(RegistrationFullArgs registrationFullArgs, BaseViewModel actualViewModel)
        {
            try
            {
                // Linking uses the email, password and both process ids from registrationFullArgs
                // and returns a login token, not a link result.
                var response = await _connectionService.Request((apiClient, cancellationToken) => apiClient
                        .RegistrationRequest.PostLinkAccount(registrationFullArgs.Email,
                            registrationFullArgs.Password,
                            registrationFullArgs.RegistrationProcessId,
                            registrationFullArgs.ExecutionId,
                            cancellationToken),
                    actualViewModel,
                    shouldRefreshToken: false);
            
                // A null Data still yields a token whose fields are all null, and that token is
                // stored as well.
                var token = CreateAccessTokenFromLinkAccountResponse(response.Data);
                // The token service is updated before returning, so callers see a logged-in state
                // as soon as the await completes.
                _userTokenService.Token = token;
                return token;
            }
            catch (ApiResponseException exception)
            {
                // HandleApiResponseException throws its own exception for the cases it recognises.
                // If none match, it returns, and the original ApiResponseException is rethrown
                // with its stack intact.
                HandleApiResponseException(exception, registrationFullArgs);
                throw;
            }
        }

        private void HandleApiResponseException(ApiResponseException ex, RegistrationFullArgs registrationFullArgs)
        {
            // Case order matters: the first case is a narrower form of the second. For example,
            // 401 with code "41" and a BlockedUntilDate gives AccountTemporarilyBlockedException,
            // while 401 with code "41" and no date falls to InvalidAccountCredentialsException.
            // Any other status or code throws nothing here.
            switch (ex.Error)
            {
                case HttpStatusCode.Unauthorized when ex.FullError is { Code: INVALID_GRANT_ERROR_CODE, Parameters.BlockedUntilDate: not null }:
                    throw new AccountTemporarilyBlockedException(ex.ErrorDescription, ex, ex.FullError?.Parameters?.BlockedUntilDate);
                case HttpStatusCode.Unauthorized when ex.FullError is { Code: INVALID_GRANT_ERROR_CODE }:
                    // Attempt counts and block time missing from the error parameters become 0, so
                    // a caller cannot tell "zero attempts left" from "not reported".
                    throw new InvalidAccountCredentialsException(ex.ErrorDescription, ex,
                        ex.FullError?.Parameters?.AvailableAttempts ?? 0,
                        ex.FullError?.Parameters?.MaxIncorrectAttempts ?? 0,
                        ex.FullError?.Parameters?.BlockTimeInSeconds ?? 0);
                // Locked with code "41" always throws AccountTemporarilyBlockedException, even
                // when BlockedUntilDate is null. The block is persisted for later checks only when
                // the email cannot be changed.
                case HttpStatusCode.Locked when ex.FullError is { Code: INVALID_GRANT_ERROR_CODE }:
                    if (!registrationFullArgs.CanChangeEmail)
                    {
                        SaveTemporarilyBlockedInfoIfAvailable(ex.FullError?.Parameters?.BlockedUntilDate, blockedInfo =>
                        {
                            AppHistory.QuickLinkAccountBlockedInfo = blockedInfo;
                        });
                    }

                    throw new AccountTemporarilyBlockedException(ex.ErrorDescription, ex,
                        ex.FullError?.Parameters?.BlockedUntilDate);
            }
        }

        public async Task<RegistrationSmsAuthorizeResponse> AuthorizeRegistrationBySms(string processId, string state, BaseViewModel actualViewModel)
        {
            // A null or empty state is replaced with a fresh GUID string, so the SMS request
            // always carries a state value.
            if (string.IsNullOrEmpty(state))
            {
                state = _guid.NewGuid().ToString();
            }

            var response = await _connectionService.Request((apiClient, cancellationToken) => apiClient.Auth.AskForRegistrationSms(processId,
                    state, cancellationToken), actualViewModel,
                shouldRefreshToken: false);

            // This constructor takes SmsIndex before State, while
            // RegistrationRequiredActionResponse takes State first, so keep the positional order
            // straight when editing. An unmapped RequiredAction makes this call throw after the
            // SMS request has already succeeded.
            return new RegistrationSmsAuthorizeResponse(response.Data.SmsIndex,
                response.Data.State,
                response.Data.NumberPhone, response.Data.ExecutionId,
                MapRequiredAction(response.Data.RequiredAction));
        }

        /// <summary>
        /// The OTP code is checked against the execution id. The result goes through the same
        /// conversion as a resend, so both give the next required action.
        /// </summary>
        public async Task<RegistrationRequiredActionResponse> GetRequiredAction(string executionId, string otpCode, string state,
            BaseViewModel actualViewModel)
        {
            var result = await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.Auth.PostRequiredAction(executionId, otpCode, state, cancellationToken), actualViewModel,
                shouldRefreshToken: false);
            return GetRequiredActionResponse(result);
        }

        /// <summary>
        /// Asks for the SMS again without a code; the new SmsIndex and ExecutionId come back in the
        /// result.
        /// </summary>
        public async Task<RegistrationRequiredActionResponse> GetSendAgainRequiredAction(string executionId, string state, BaseViewModel actualViewModel)
        {
            var result = await _connectionService.Request(
                (apiClient, cancellationToken) => apiClient.Auth.PostSendAgainRequiredAction(executionId, state, cancellationToken),
                actualViewModel, shouldRefreshToken: false);
            return GetRequiredActionResponse(result);
        }

        public async Task<RegistrationScenarioResponse> RecalculateScenario(string registrationProcessId,
            BaseViewModel actualViewModel)
        {
            // Recalculation always asks to continue the existing process, which is identified only
            // by registrationProcessId.
            var registrationScenarioRequest = new RegistrationRecalculateScenarioRequest
            {
                ScenarioType = ScenarioType.Continue
            };

            var response = await _connectionService.Request((apiClient, cancellationToken) => apiClient.RegistrationRequest.PostRecalculateScenario(
                registrationScenarioRequest, registrationProcessId, cancellationToken), actualViewModel,
                shouldRefreshToken: false);

            return response.Data;
        }

        private void SaveTemporarilyBlockedInfoIfAvailable(DateTime? blockedUntil,
            Action<TemporarilyBlockedInfo> saveAction)
        {
            // The block is keyed by the active product's business id. With no active user, no
            // active product or an empty id, nothing is saved and no message is sent.
            var businessId = _userRepository.ActiveUser?.ActiveProduct?.BusinessId;
            if (string.IsNullOrEmpty(businessId) || !blockedUntil.HasValue)
            {
                return;
            }

            var blockedInfo = new TemporarilyBlockedInfo
            {
                BlockedForBusinessId = businessId,
                BlockedUntilDateTimeUtc = blockedUntil.Value.ToUniversalTime()
            };

            saveAction(blockedInfo);

            // Publishing comes after saveAction, so a subscriber that reads AppHistory on this
            // message sees the new block info.
            _messenger.Publish(new UpdatedQuickRegistrationBlockedStatusMessage(this));
        }

        private static RegistrationRequiredActionResponse GetRequiredActionResponse(
            ApiBaseModel<RequiredActionResponse> result)
        {
            // result.Data is used without a null check; a missing payload throws
            // NullReferenceException here.
            var requiredAction = MapRequiredAction(result.Data.RequiredAction);
            return new RegistrationRequiredActionResponse(result.Data.State, result.Data.SmsIndex,
                result.Data.NumberPhone, requiredAction, result.Data.ExecutionId);
        }

        private static RegistrationRequiredAction MapRequiredAction(RequiredAction requiredAction)
        {
            // Only Completed, SmsCode and Unknown are mapped. Any other value throws
            // ArgumentOutOfRangeException, which escapes from AuthorizeRegistrationBySms and both
            // required-action calls.
            return requiredAction switch
            {
                RequiredAction.Completed => RegistrationRequiredAction.Completed,
                RequiredAction.SmsCode => RegistrationRequiredAction.SmsCode,
                RequiredAction.Unknown => RegistrationRequiredAction.Unknown,
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        private static AccessTokenResponse CreateAccessTokenFromLinkAccountResponse(LinkAccountResponse linkAccountResponse)
        {
            // Each field is copied with null-conditional access, so a null response gives a
            // non-null token object with every field null, not an exception.
            return new AccessTokenResponse
            {
                TokenType = linkAccountResponse?.TokenType,
                AccessToken = linkAccountResponse?.AccessToken,
                RefreshToken = linkAccountResponse?.RefreshToken,
                ExpiresInSeconds = linkAccountResponse?.ExpiresInSeconds,
                RefreshExpiresInSeconds = linkAccountResponse?.RefreshExpiresInSeconds
            };
        }
    }
}
