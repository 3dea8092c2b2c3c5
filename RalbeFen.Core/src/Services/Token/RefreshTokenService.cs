/*
 * Handles an expired login token. It decides whether a refresh is possible, calls the auth API
 * with the stored refresh token and saves the new tokens on the active user. When refreshing
 * fails, HandleRefreshTokenException shows one alert; if the user confirms, it marks the user's
 * accounts as temporary and moves to login or to account choice. A semaphore and a flag together
 * make sure concurrent callers raise at most one alert at a time.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Utils;
using RalbeFen.Utils.Interfaces;
using Newtonsoft.Json;

namespace RalbeFen.Core.Services.Token
{
	public class RefreshTokenService : IRefreshTokenService
    {
        /// <summary>
        /// Guards the read and update of _canShowLogoutAlert, so two callers cannot both pass the
        /// check.
        /// </summary>
        private readonly SemaphoreSlim _refreshTokenSemaphoreSlim = new SemaphoreSlim(1, 1);
        private bool _canShowLogoutAlert = true;

        private readonly IMoNavigationService _navigationService;
        private readonly IPlatformUtils _platformUtils;
        private readonly IUserRepository _userRepository;
        private readonly IAnalyticsService _analyticsService;
        private readonly IUserTokenService _userTokenService;
        private readonly IOnlineApiClient _onlineApiClient;

        /// <summary>
        /// Used for the three timestamps sent in the refresh analytics event.
        /// </summary>
        private const string DATE_FORMAT = "dd/MM/yyyy HH:mm:ss";

        public RefreshTokenService(IMoNavigationService navigationService,
            IPlatformUtils platformUtils,
            IAnalyticsService analyticsService,
            IUserTokenService userTokenService,
            IOnlineApiClient onlineApiClient,
            IUserRepository userRepository)
        {
            _navigationService = navigationService;
            _platformUtils = platformUtils;
            _analyticsService = analyticsService;
            _userTokenService = userTokenService;
            _onlineApiClient = onlineApiClient;
            _userRepository = userRepository;
        }

        public async Task HandleRefreshTokenException(BaseViewModel actualViewModel)
        {
            await _refreshTokenSemaphoreSlim.WaitAsync(); // only one refreshtoken message

            if (_canShowLogoutAlert && _userRepository.ActiveUser != null)
            {
                _canShowLogoutAlert = false;

                // Released before the alert is awaited, so other callers are not blocked while it
                // is on screen; they find the flag false and return at once.
                _refreshTokenSemaphoreSlim.Release();
                // The email is read before the alert and logout, which mark the user as temporary,
                // and is passed to the login navigation.
                string mail = _userRepository.ActiveUser.Email;
                var args = new AlertWithImageArgs(string.Empty,
                    Wording.PAGE_REFRESH_TOKEN_ERROR_ALERT_BOLD_TEXT,
                    Wording.PAGE_REFRESH_TOKEN_ERROR_ALERT_TEXT, true,
                    Wording.PAGE_REFRESH_TOKEN_ERROR_ALERT_FIRST_BUTTON_TEXT,
                    AlertImageType.RefreshTokenError);

                AlertResult result = await _navigationService.Navigate<AlertWithImageViewModel, AlertWithImageArgs, AlertResult>(args);

                if (result != null && result.IsFirstButtonClicked)
                {
                    await LogoutUser(mail, actualViewModel);
                }

                // Reset whether the alert was confirmed or dismissed, so a later token failure can
                // show it again.
                _canShowLogoutAlert = true;
            }
            else
            {
                _refreshTokenSemaphoreSlim.Release();
            }
        }

        public bool CanRefreshToken()
        {
            // With no active user, the lifted comparison yields null and the result is false. The
            // check uses local time, matching how ExpireTime is set in SaveNewTokenForUser.
            bool tokenIsOutdated = _userRepository.ActiveUser?.ExpireTime < TimeProvider.Current.Now;
            
            return tokenIsOutdated && _platformUtils.IsNetworkAvailable();
        }

        public async Task<bool> TryRefreshToken()
        {
            try
            {
                SendRefreshTokenInfoAnalytics();

                AccessTokenResponse refreshTokenResponse =
                    (await _onlineApiClient.Auth.RefreshToken(_userTokenService.Token.RefreshToken,
                        CancellationToken.None))
                        .Data;

                // The new token goes to the token service even without an active user, so the API
                // client uses it; only a stored user also has it persisted.
                _userTokenService.Token = refreshTokenResponse;

                if (_userRepository.ActiveUser == null)
                    return true;
                
                await SaveNewTokenForUser(refreshTokenResponse);
                
                return true;
            }
            catch (ApiResponseException apiResponseException)
            {
                // Only API and JSON errors are tracked and turned into false; any other exception
                // leaves this method.
                _analyticsService.TrackApiException(apiResponseException, null, AppSettings.FirebaseClientId);
                Log.Error(this, $"ApiError while getting new token, need to logout. {apiResponseException.Message}", nameof(TryRefreshToken));
            }
            catch (JsonSerializationException jsonSerializationException)
            {
                _analyticsService.TrackJsonException(jsonSerializationException);
                Log.Exception(this, jsonSerializationException, nameof(TryRefreshToken));
            }

            return false;
        }

        private async Task SaveNewTokenForUser(AccessTokenResponse newToken)
        {
            // The API sends lifetimes as strings of seconds; for example "300" gives an ExpireTime
            // five minutes after now. A non-numeric value makes int.Parse throw.
            int expiresInSeconds = int.Parse(newToken.ExpiresInSeconds);
            int refreshExpiresInSeconds = int.Parse(newToken.RefreshExpiresInSeconds);
            
            _userRepository.ActiveUser.Token = newToken.AccessToken;
            _userRepository.ActiveUser.RefreshToken = newToken.RefreshToken;
            _userRepository.ActiveUser.ExpireTime = TimeProvider.Current.Now.AddSeconds(expiresInSeconds);
            _userRepository.ActiveUser.RefreshExpireTime = TimeProvider.Current.Now.AddSeconds(refreshExpiresInSeconds);
            
            await _userRepository.SaveChangesForUser(_userRepository.ActiveUser);
        }

        private void SendRefreshTokenInfoAnalytics()
        {
            // Skipped when there is no user or no expiry time to report.
            if (_userRepository.ActiveUser == null || _userRepository.ActiveUser.ExpireTime == null)
            {
                return;
            }
            
            var paramList = new Dictionary<string, string>
            {
                { "nowDate", TimeProvider.Current.Now.ToString(DATE_FORMAT) },
                { "tokenExpiresDate", _userRepository.ActiveUser.ExpireTime.ToString(DATE_FORMAT) },
                { "refreshTokenExpiresDate", _userRepository.ActiveUser.RefreshExpireTime.ToString(DATE_FORMAT) }
            };

            _analyticsService.TrackInfo("tryRefreshToken", paramList);
        }

        private async Task LogoutUser(string mail, BaseViewModel actualViewModel)
        {
            // The accounts are marked temporary and the target is chosen before requests are
            // cancelled and navigation runs.
            TargetAfterLogout targetView = await SetActiveUserAndAttachedAccountsAsTemporary();
            actualViewModel.CancelAllRequests();

            await actualViewModel.ExecuteOrRememberFunction(async () =>
            {
                // The login route passes the saved email; otherwise the account chooser opens with
                // no active account.
                if (targetView == TargetAfterLogout.LoginView)
                {
                    await _navigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(
                        new LoginArgs(isFromChangeAccount: false, false, userEmail: mail));
                }
                else
                {
                    await _navigationService.Navigate<ChangeAccountViewModel, AccountContextTypeArgs>(
                        new AccountContextTypeArgs(AccountContextType.NO_ACTIVE_ACCOUNT));
                }
            });
        }

        private async Task<TargetAfterLogout> SetActiveUserAndAttachedAccountsAsTemporary()
        {
            await _userRepository.SetActiveUserAndAttachedAccountsAsTemporary();
            _analyticsService.TrackInfo("userLoggedOff", new Dictionary<string, string>
            {
                { "reason", nameof(LogoutReason.DeadToken) }
            });
            // If any non-temporary, fully logged user remains, the user can switch to it;
            // otherwise only a fresh login is left.
            return await _userRepository.HasNotTemporaryFullLoggedUsers()
                ? TargetAfterLogout.ChangeAccount
                : TargetAfterLogout.LoginView;

        }
	}
}
