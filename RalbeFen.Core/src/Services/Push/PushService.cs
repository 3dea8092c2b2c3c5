/*
 * Keeps push registration with two back ends in step with the local notification setting:
 * Telvilin, reached through the authorization service, and MS push, reached through IPushSource.
 * MS push registration happens only when remote config enables it and the active user has
 * LOGIN_PASSWORD login. AppSettings holds the desired setting and the current token, while
 * AppHistory flags record what each back end was last told. The public methods compare these
 * values and call register or unregister to close any gap. Token registration swallows and tracks
 * its own errors, so callers learn the outcome by reading AppHistory flags afterwards, as
 * SetNotificationStatus does.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Push;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Encryption;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Sources.Push;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using IPlatformUtils = RalbeFen.Utils.Interfaces.IPlatformUtils;

namespace RalbeFen.Core.Services.Push
{
    public class PushService : IPushService
    {
        private readonly IUserRepository _userRepository;
        private readonly IPlatformUtils _platformUtils;
        private readonly IPushSource _pushSource;
        private readonly ITelvilinAuthorizationService _telvilinAuthorizationService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IRSACryptoService _rsaCrypto;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly ITaskAdapter _taskAdapter;

        public PushService(
            IUserRepository userRepository,
            IPlatformUtils platformUtils,
            IPushSource pushSource,
            ITelvilinAuthorizationService telvilinAuthorizationService,
            IAnalyticsService analyticsService,
            IRSACryptoService rsaCrypto,
            IAppRemoteConfigService remoteConfigService,
            ITaskAdapter taskAdapter)
        {
            _userRepository = userRepository;
            _platformUtils = platformUtils;
            _pushSource = pushSource;
            _telvilinAuthorizationService = telvilinAuthorizationService;
            _analyticsService = analyticsService;
            _rsaCrypto = rsaCrypto;
            _remoteConfigService = remoteConfigService;
            _taskAdapter = taskAdapter;
        }

        /// <summary>
        /// Resets both sent flags, then starts Telvilin sign-in and token registration together on
        /// _taskAdapter without awaiting them. The returned task is already complete and carries no
        /// result or error from that work.
        /// </summary>
        public Task SignInToTelvilinAndRegisterFirebaseToken(BaseViewModel actualViewModel)
        {
            _taskAdapter.Run(async () =>
            {
                AppHistory.IsFirebaseTokenSentToTelvilin = false;
                AppHistory.IsFirebaseTokenSentToMsPush = false;
                await Task.WhenAll(new List<Task>()
                {
                    _telvilinAuthorizationService.SignInNewUser(actualViewModel),
                    RegisterFirebaseTokenIfNotificationsAllowed(actualViewModel)
                });
            });
            return Task.FromResult(true);
        }

        /// <summary>
        /// Telvilin is always updated. MS push is updated only for LOGIN_PASSWORD users. Afterwards
        /// the stored flags are compared with the requested state, and an exception is thrown if
        /// any differs.
        /// </summary>
        public async Task SetNotificationStatus(bool isEnabled, BaseViewModel actualViewModel)
        {
            var tasks = new List<Task>()
            {
                _telvilinAuthorizationService.UpdateNotificationStatus(isEnabled, actualViewModel)
            };
            var user = _userRepository.ActiveUser;
            if (user is { LoginType: LoginType.LOGIN_PASSWORD })
            {
                tasks.Add(ChangeMsPushNotificationStatus(isEnabled, actualViewModel));
            }

            await Task.WhenAll(tasks);

            // ActiveUser is read again after the awaits. The MS push side counts only when remote
            // config enables it, because with it disabled registration returns early, the flag
            // does not change, and a mismatch there is expected.
            if (AppHistory.AreNotificationsEnabledOnTelvilin != isEnabled ||
                (_userRepository.ActiveUser is { LoginType: LoginType.LOGIN_PASSWORD } && AppHistory.IsFirebaseTokenSentToMsPush != isEnabled &&
                 _remoteConfigService.IsMsPushEnabled()))
            {
                //if should receive ms push - throw exception that will cause error popup and requesting token again, otherwise everything is ok
                throw new InconsistentPushEnabledStatusesException();
            }
        }

        /// <summary>
        /// Brings the remote states back in line with the local setting. It returns early when
        /// Telvilin already matches and MS push either matches or is not applicable to this user.
        /// </summary>
        public async Task MergePushAllowedStatuses(BaseViewModel actualViewModel)
        {
            if (AppSettings.IsNotifications == AppHistory.AreNotificationsEnabledOnTelvilin &&
                (AppSettings.IsNotifications == AppHistory.IsFirebaseTokenSentToMsPush ||
                 !CanRegisterToMsPushForActiveUser()))
            {
                return;
            }

            // Example: IsNotifications true, Telvilin flag false and MS push flag true. Only the
            // Telvilin update is queued, and WhenAll below awaits just that one task.
            var tasks = new List<Task>();
            if (AppSettings.IsNotifications != AppHistory.AreNotificationsEnabledOnTelvilin)
            {
                tasks.Add(_telvilinAuthorizationService.UpdateNotificationStatus(AppSettings.IsNotifications,
                    actualViewModel));
            }

            if (AppSettings.IsNotifications != AppHistory.IsFirebaseTokenSentToMsPush)
            {
                // Checked again because the early-return test above lets a non-LOGIN_PASSWORD user
                // reach this point when their Telvilin state differs.
                if (CanRegisterToMsPushForActiveUser())
                {
                    tasks.Add(ChangeMsPushNotificationStatus(AppSettings.IsNotifications, actualViewModel));
                }
            }

            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Does nothing while notifications are off locally. Empty token arguments mean the current
        /// token is fetched from the platform and the old token is derived from AppSettings.
        /// </summary>
        public async Task RegisterFirebaseTokenIfNotificationsAllowed(BaseViewModel actualViewModel, string newToken = "", string oldToken = "")
        {
            if (!AppSettings.IsNotifications)
            {
                return;
            }

            await TryToGetAndRegisterFirebaseToken(actualViewModel, newToken, oldToken);
        }

        public async Task UnregisterCurrentFirebaseToken(BaseViewModel actualViewModel)
        {
            // Unregisters only when MS push is enabled, the flag says a token was sent and a token
            // is stored. The pattern `is not { LoginType: AUTO }` also matches a null ActiveUser.
            if (_remoteConfigService.IsMsPushEnabled() && AppHistory.IsFirebaseTokenSentToMsPush && !string.IsNullOrEmpty(AppSettings.FirebaseToken) &&
                _userRepository.ActiveUser is not { LoginType: LoginType.AUTO })
            {
                await _pushSource.UnregisterCurrentFirebaseToken(actualViewModel);
                // Cleared only after the source call returns; if that call throws, the flag stays
                // true and the exception reaches the caller.
                AppHistory.IsFirebaseTokenSentToMsPush = false;
            }
        }

        public async Task UnregisterRemoteFirebaseToken(string terminalName, BaseViewModel actualViewModel)
        {
            if (!_remoteConfigService.IsMsPushEnabled() || !CanRegisterToMsPushForActiveUser())
            {
                return;
            }

            // Removes the token for the given terminal name; AppHistory flags are left unchanged.
            await _pushSource.UnregisterRemoteFirebaseToken(terminalName, actualViewModel);
        }

        public bool CanRegisterToMsPushForActiveUser()
        {
            return _userRepository.ActiveUser is { LoginType: LoginType.LOGIN_PASSWORD };
        }

        /// <summary>
        /// Resolves the current token and the previous one to replace, stores the current one, then
        /// registers it. Only FirebaseTokenException is caught here; other exceptions from getting
        /// the token propagate.
        /// </summary>
        private async Task TryToGetAndRegisterFirebaseToken(BaseViewModel actualViewModel, string newToken = "", string oldToken = "")
        {
            try
            {
                if (!_remoteConfigService.IsMsPushEnabled())
                {
                    return;
                }

                var actualFirebaseToken = string.IsNullOrEmpty(newToken)
                    ? await _platformUtils.GetFirebaseToken()
                    : newToken;
                // The old token must be captured before AppSettings.FirebaseToken is overwritten
                // below. Example with no oldToken and stored "A": actual "B" gives "A", while
                // actual "A" gives an empty string, so no old token is sent.
                var oldToRegister = string.IsNullOrEmpty(oldToken) switch
                {
                    false => oldToken,
                    _ => actualFirebaseToken == AppSettings.FirebaseToken ? string.Empty : AppSettings.FirebaseToken
                };
                // Stored even when empty, which replaces any earlier token before the empty check
                // returns.
                AppSettings.FirebaseToken = actualFirebaseToken;
                if (string.IsNullOrEmpty(actualFirebaseToken))
                {
                    return;
                }

                await TryRegisterFirebaseToken(actualFirebaseToken, oldToRegister, actualViewModel);
            }
            catch (FirebaseTokenException ex)
            {
                _analyticsService.TrackException(ex, actualViewModel.AnalyticsViewName);
            }
        }

        /// <summary>
        /// Sets IsFirebaseTokenSentToMsPush only on success. API and other errors are tracked and
        /// swallowed, leaving the flag unchanged.
        /// </summary>
        private async Task TryRegisterFirebaseToken(string actualFirebaseToken, string oldFirebaseToken, BaseViewModel actualViewModel)
        {
            try
            {
                if (!CanRegisterToMsPushForActiveUser()) return;
                var deviceName = _platformUtils.DeviceFullName;
                // IsNotificationEnabled is always true here, since turning notifications off goes
                // through unregistering instead. An empty old token is sent as null.
                var registrationRequest = new RegistrationFirebaseTokenRequest()
                {
                    ActualFirebaseToken = actualFirebaseToken,
                    OldFirebaseToken = string.IsNullOrEmpty(oldFirebaseToken) ? null : oldFirebaseToken,
                    DeviceName = deviceName,
                    IsNotificationEnabled = true,
                };

                registrationRequest.PublicKey = await _rsaCrypto.GetPublicKey();

                await _pushSource.RegisterFirebaseToken(registrationRequest, actualViewModel);

                AppHistory.IsFirebaseTokenSentToMsPush = true;
            }
            catch (ApiResponseException ex)
            {
                _analyticsService.TrackApiException(ex, actualViewModel.AnalyticsViewName, AppSettings.FirebaseClientId);
            }
            catch (System.Exception ex)
            {
                _analyticsService.TrackException(ex, actualViewModel.AnalyticsViewName);
            }
        }

        /// <summary>
        /// Returns a completed task when the MS push flag already equals the requested state or the
        /// user is not LOGIN_PASSWORD. Otherwise enabling fetches a fresh token with no old token
        /// passed, and disabling unregisters the stored one.
        /// </summary>
        private Task ChangeMsPushNotificationStatus(bool isEnabled, BaseViewModel actualViewModel)
        {
            if (isEnabled == AppHistory.IsFirebaseTokenSentToMsPush ||
                !CanRegisterToMsPushForActiveUser())
            {
                return Task.CompletedTask;
            }

            return isEnabled ? TryToGetAndRegisterFirebaseToken(actualViewModel) : UnregisterCurrentFirebaseToken(actualViewModel);
        }
    }
}
