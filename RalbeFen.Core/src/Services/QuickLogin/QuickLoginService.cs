/*
 * Wraps the quick-login and SMS-login source calls, turning known API failures into
 * QuickLoginException with a specific inner exception and logging each failed attempt to login
 * analytics. SendAnalytics classifies an ApiResponseException by HTTP status, error code and
 * description text. Some cases are rethrown as domain exceptions, and for the rest the caller
 * rethrows the original error. The class also removes stored AUTO-login users, logs out the active
 * user and fills in a missing email from the auth info endpoint.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Customer;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Sources.Authentication;
using RalbeFen.Core.Sources.QuickLogin;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginService : IQuickLoginService
    {
        /// <summary>
        /// Description and code fragments matched against API errors in SendAnalytics. The
        /// description checks use Contains, so a fragment may appear anywhere in the text.
        /// </summary>
        private const string WRONG_SIM_NOT_PTK_CLIENT_ERROR_DESCRIPTION = "MSISDN is not PTK client.";
        private const string WRONG_SIM_ERROR_DESCRIPTION="IpiMobile: Not found contract from EAI by contractId";
        private const string INTERNAL_SERVER_ERROR_CODE = "internal_server_error";
        /// <summary>
        /// Number of remaining attempts that SendAnalytics treats as the penultimate one.
        /// </summary>
        private const int PENULTIMATE_ATTEMPT = 1;
        public const string ERROR_CODE = "invalid_grant";
        public const string INVALID_PRIVILEGES_ERROR_DESCRIPTION = "Brak uprawnień";
        public const string INVALID_CODE_ERROR_DESCRIPTION = "Invalid code";
        public const string MISSING_TOKEN_OR_MSISDN_ERROR_STATUS = "AccessToken in request body or msisdn in header should not be empty";

        private readonly IDataBase _dataBase;
        private readonly IUserRepository _userRepository;
        private readonly IQuickLoginSource _quickLoginSource;
        private readonly ILoginAnalyticsService _loginAnalyticsService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IAuthenticationSource _authenticationSource;

        public QuickLoginService(IUserRepository userRepository,
            IDataBase dataBase,
            ILoginAnalyticsService loginAnalyticsService,
            IQuickLoginSource quickLoginSource,
            IAuthenticationSource authenticationSource,
            IAnalyticsService analyticsService)
        {
            _dataBase = dataBase;
            _userRepository = userRepository;
            _loginAnalyticsService = loginAnalyticsService;
            _quickLoginSource = quickLoginSource;
            _authenticationSource = authenticationSource;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// A blacklisted segment becomes QuickLoginLargeB2BException inside QuickLoginException.
        /// Other API errors go to SendAnalytics, which may throw a more specific exception;
        /// otherwise the original is rethrown.
        /// </summary>
        public async Task AutoLoginNewUser(BaseViewModel actualViewModel, string encryptedMsisdn = default)
        {
            try
            {
                await _quickLoginSource.AutoLoginNewUser(actualViewModel, encryptedMsisdn);
            }
            catch (BlacklistedSegmentException ex)
            {
                HandleLargeB2BUser(actualViewModel, ex);
            }
            catch (ApiResponseException apiResponseException)
            {
                SendAnalytics(actualViewModel, apiResponseException);
                throw;
            }
        }

        /// <summary>
        /// Same error handling as AutoLoginNewUser, applied to completing login with the SMS state
        /// and code.
        /// </summary>
        public async Task LoginNewUserBySms(BaseViewModel actualViewModel, string state, string code)
        {
            try
            {
                await _quickLoginSource.LoginBySms(actualViewModel, state, code);
            }
            catch (BlacklistedSegmentException ex)
            {
                HandleLargeB2BUser(actualViewModel, ex);
            }
            catch (ApiResponseException apiResponseException)
            {
                SendAnalytics(actualViewModel, apiResponseException);
                throw;
            }
        }

        /// <summary>
        /// Requires an active user, whose Id is read without a null check.
        /// </summary>
        public async Task LogOut()
        {
            await _authenticationSource.LogoutUser(_userRepository.ActiveUser.Id, LogoutReason.User,
                TargetAfterLogout.BackView);
        }

        public async Task RemoveAutoLoginUsers()
        {
            // Reads the whole User table and keeps only AUTO-login entries. The filtered sequence
            // is deferred and is evaluated inside RemoveUsers.
            var autoLoginUsers = (await _dataBase.ReadTable<User>()).Where(item => item.LoginType == LoginType.AUTO);
            await _userRepository.RemoveUsers(autoLoginUsers);
        }

        public bool HasRegisteredFullLoginAccount()
        {
            return _quickLoginSource.HasRegisteredFullLoginAccount();
        }

        public string GetUserEmail()
        {
            // Returns an empty string when there is no active user or its email is null;
            // LoadAndSaveUserEmailIfMissing treats that as missing.
            return _userRepository.ActiveUser?.Email ?? string.Empty;
        }

        /// <summary>
        /// Unlike the login methods, this one has no catch for BlacklistedSegmentException. API
        /// errors go through SendAnalytics and are then rethrown.
        /// </summary>
        public async Task<SmsAuthorizeResponse> AuthorizeBySms(BaseViewModel actualViewModel, string msisdn, string state = null)
        {
            try
            {
                return await _quickLoginSource.AuthorizeBySms(msisdn, state, actualViewModel);
            }
            catch (ApiResponseException apiResponseException)
            {
                SendAnalytics(actualViewModel, apiResponseException);
                throw;
            }
        }

        /// <summary>
        /// Runs only when the active user has no email and is flagged HasMissingLogin. Fetch and
        /// save errors are tracked under the given view name and not rethrown.
        /// </summary>
        public async Task LoadAndSaveUserEmailIfMissing(string analyticsViewName, BaseViewModel actualViewModel)
        {
            if (string.IsNullOrEmpty(GetUserEmail()) && _userRepository.ActiveUser is { HasMissingLogin: true })
            {
                try
                {
                    var info = await _authenticationSource.GetAuthInfo(actualViewModel);
                    await SaveUserEmail(info.CustomerLogin);
                }
                catch (ApiResponseException apiResponseException)
                {
                    _analyticsService.TrackApiException(apiResponseException, analyticsViewName);
                }
                catch (Exception ex)
                {
                    _analyticsService.TrackException(ex, analyticsViewName);
                }
            }
        }

        /// <summary>
        /// Always throws, so the catch blocks that call it never complete normally and the original
        /// exception is replaced.
        /// </summary>
        private void HandleLargeB2BUser(BaseViewModel actualViewModel, BlacklistedSegmentException ex)
        {
            SendLoginAttemptStatistics(actualViewModel, "invalidQuickLoginLargeB2B");
            throw new QuickLoginException(new QuickLoginLargeB2BException(ex));
        }

        /// <summary>
        /// Cases are tested in order and the first match wins. A 401 with ERROR_CODE, a block time
        /// and one attempt left becomes a penultimate-attempt exception even if its description
        /// also reports an invalid code. Throwing cases replace the error with QuickLoginException;
        /// cases that break only log, and the caller then rethrows the original.
        /// </summary>
        private void SendAnalytics(BaseViewModel actualViewModel, ApiResponseException ex)
        {
            switch (ex.Error)
            {
                case HttpStatusCode.Unauthorized when
                    ex.FullError.Code == ERROR_CODE &&
                    ex.FullError.Parameters?.BlockTimeInSeconds.HasValue == true &&
                    ex.FullError.Parameters?.AvailableAttempts == PENULTIMATE_ATTEMPT:
                    SendLoginAttemptStatistics(actualViewModel, "invalidQuickLoginPenultimateAttempt");
                    throw new QuickLoginException(new QuickLoginPenultimateAttemptException(ex));
                case HttpStatusCode.Unauthorized when ex.FullError.Code == ERROR_CODE &&
                                                      ex.ErrorDescription.Contains(INVALID_CODE_ERROR_DESCRIPTION):
                    SendLoginAttemptStatistics(actualViewModel, "invalidSmsLoginInvalidCode");
                    throw new QuickLoginException(new QuickLoginInvalidCodeException(ex));
                // Wrong SIM needs either error code together with one of two description
                // fragments.
                case HttpStatusCode.Unauthorized when (ex.FullError.Code == ERROR_CODE ||
                                                       ex.FullError.Code == INTERNAL_SERVER_ERROR_CODE) &&
                                                      (ex.ErrorDescription.Contains(WRONG_SIM_ERROR_DESCRIPTION) ||
                                                       ex.ErrorDescription.Contains(WRONG_SIM_NOT_PTK_CLIENT_ERROR_DESCRIPTION)):
                    SendLoginAttemptStatistics(actualViewModel, "invalidQuickLoginWrongSim");
                    throw new QuickLoginException(new QuickLoginWrongSimException(ex));
                case HttpStatusCode.BadRequest when ex.FullError.Code == ERROR_CODE &&
                                                    ex.ErrorDescription.Contains(INVALID_PRIVILEGES_ERROR_DESCRIPTION):
                    SendLoginAttemptStatistics(actualViewModel, "invalidQuickLoginInvalidPrivileges");
                    break;
                case HttpStatusCode.BadRequest when ex.FullError.Message == MISSING_TOKEN_OR_MSISDN_ERROR_STATUS:
                    SendLoginAttemptStatistics(actualViewModel, "invalidQuickLoginMissingTokenOrMsisdn");
                    break;
                // Any 423 response counts as a locked account, whatever its code or description.
                case HttpStatusCode.Locked:
                    SendLoginAttemptStatistics(actualViewModel, "invalidQuickLoginAccountLocked");
                    throw new QuickLoginException(new QuickLoginBlockedException(ex));
                default:
                    SendLoginAttemptStatistics(actualViewModel, "invalidQuickLoginOtherReason");
                    break;
            }
        }

        private async Task SaveUserEmail(string email)
        {
            if (_userRepository.ActiveUser == null)
            {
                return;
            }

            _userRepository.ActiveUser.Email = email;
            // HasMissingLogin stays true only if it was true and the new email is empty. For
            // example, true with a non-empty email gives false, while true with an empty or null
            // email stays true.
            _userRepository.ActiveUser.HasMissingLogin = _userRepository.ActiveUser.HasMissingLogin && string.IsNullOrEmpty(email);

            await _userRepository.SaveChangesForUser(_userRepository.ActiveUser);
        }

        /// <summary>
        /// Every attempt is logged with LoginType.AUTO, including those from the SMS login path.
        /// </summary>
        private void SendLoginAttemptStatistics(BaseViewModel viewModel, string attemptResult)
        {
            _loginAnalyticsService.SendLoginAttemptStatistics(viewModel.AnalyticsViewName, LoginType.AUTO,
                attemptResult);
        }
    }
}
