/*
 * Sends the push token and notification setting to Telvilin through a subclass hook, under an
 * injected semaphore. It skips the call when AppHistory shows the same token and state were
 * already sent. AppHistory flags change only after the hook succeeds, and exceptions go to
 * analytics instead of being rethrown.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils.Interfaces;
using IPlatformUtils = RalbeFen.Utils.Interfaces.IPlatformUtils;
using RalbeFen.Core.Utils.SemaphoreUtils;

namespace RalbeFen.Core.Services.Push
{
    /// <summary>
    /// Registers the device token with Telvilin at most once per token and notification state.
    /// Concurrent calls are serialized by the shared semaphore.
    /// </summary>
    public abstract class BaseTelvilinPushHandler : ITelvilinPushHandler
    {
        private readonly IAnalyticsService _analyticsService;
        private readonly IPlatformUtils _platformUtils;
        private readonly ISemaphoreSlim _sendTokenSemaphoreSlim;

        protected BaseTelvilinPushHandler(IAnalyticsService analyticsService, IPlatformUtils platformUtils, ISemaphoreSlim sendTokenSemaphoreSlim)
        {
            _analyticsService = analyticsService;
            _platformUtils = platformUtils;
            _sendTokenSemaphoreSlim = sendTokenSemaphoreSlim;
        }

        public async Task RegisterFirebaseToken(string firebaseToken, bool? enableNotifications = default)
        {
            try
            {
                // A null argument falls back to the stored app setting, so callers pass a value
                // only to override it.
                var shouldEnableNotifications = enableNotifications ?? AppSettings.IsNotifications;
                await _sendTokenSemaphoreSlim.WaitAsync();
                // The call is skipped only when all three hold: the token was sent, Telvilin's
                // recorded state equals the requested one, and the given token equals the stored
                // AppSettings token. For example, the same token with a switch from true to false
                // still registers.
                if (AppHistory.IsFirebaseTokenSentToTelvilin && AppHistory.AreNotificationsEnabledOnTelvilin == shouldEnableNotifications && firebaseToken == AppSettings.FirebaseToken)
                {
                    return;
                }

                // The flag is cleared before the network call, so if registration throws, the next
                // call does not skip.
                AppHistory.IsFirebaseTokenSentToTelvilin = false;

                if (string.IsNullOrEmpty(firebaseToken))
                {
                    firebaseToken = await _platformUtils.GetFirebaseToken();
                }

                await TryRegisterFirebaseToken(firebaseToken, shouldEnableNotifications);

                AppHistory.AreNotificationsEnabledOnTelvilin = shouldEnableNotifications;
                AppHistory.IsFirebaseTokenSentToTelvilin = true;
            }
            catch (FirebaseTokenException ex)
            {
                _analyticsService.TrackException(ex, "MainView");
            }
            catch (BaseTelvilinException ex)
            {
                _analyticsService.TrackTelvilinException(ex);
            }
            catch (System.Exception ex)
            {
                _analyticsService.TrackException(ex, "MainView");
            }
            finally
            {
                // Runs on the early return and on every caught exception, so the gate is freed for
                // the next caller.
                _sendTokenSemaphoreSlim.Release();
            }
        }

        protected abstract Task TryRegisterFirebaseToken(string firebaseToken, bool isNotificationEnabled);
    }
}
