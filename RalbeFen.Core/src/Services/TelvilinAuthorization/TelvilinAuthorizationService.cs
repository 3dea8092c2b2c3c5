/*
 * Chooses how each change reaches Telvilin based on the active user's login type and whether a
 * Telvilin client is already signed in. Notification and attribute updates go straight to the
 * source when signed in, and otherwise fall back to a full sign-in, which sends the same data as
 * part of the user properties. Sign-in retries once with a regenerated client uuid when Telvilin
 * reports a uuid or external id conflict. AppSettings and AppHistory flags record what has already
 * been sent, so later sign-ins only resend attributes when a flag is still false.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Model.Analytics.UserProperties;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Sources.TelvilinAuthorization;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Demo;

namespace RalbeFen.Core.Services.TelvilinAuthorization
{
    /// <summary>
    /// Signs the active user in to Telvilin and keeps notification consent and client attributes in
    /// step with local settings.
    /// </summary>
    public class TelvilinAuthorizationService : ITelvilinAuthorizationService
    {
        /// <summary>
        /// Both messages are matched with Contains against the exception text, so they only need to
        /// be a substring of what Telvilin returns.
        /// </summary>
        private const string UUID_EXISTS_ERROR_MESSAGE = "Client with this uuid already exists and is registered. You probably should regenerate uuid";
        private const string CLIENT_RECOGNIZED_BY_DIFFERENT_EXTERNAL_ID_ERROR_MESSAGE = "Client with given details is already recognized by different externalId";
        
        private readonly ITelvilinAuthorizationSource _telvilinAuthorizationSource;
        private readonly ITelvilinPushHandler _telvilinPushHandler;
        private readonly IAnalyticsService _analyticsService;
        private readonly IUserRepository _userRepository;

        public TelvilinAuthorizationService(ITelvilinAuthorizationSource telvilinAuthorizationSource,
            IAnalyticsService analyticsService, IUserRepository userRepository,
            ITelvilinPushHandler telvilinPushHandler)
        {
            _telvilinAuthorizationSource = telvilinAuthorizationSource;
            _analyticsService = analyticsService;
            _userRepository = userRepository;
            _telvilinPushHandler = telvilinPushHandler;
        }

        /// <summary>
        /// Guarded so that calling SignOut with no signed-in client does nothing; SignInNewUser
        /// relies on this to clear any previous session.
        /// </summary>
        public void SignOut()
        {
            if (_telvilinAuthorizationSource.IsClientSignedIn())
            {
                _telvilinAuthorizationSource.SignOut();
            }
        }

        /// <summary>
        /// A null canReceivePushNotifications makes the sign-in use the stored
        /// AppSettings.IsNotifications value instead.
        /// </summary>
        public async Task SignIn(BaseViewModel actualViewModel, bool? canReceivePushNotifications = null)
        {
            try
            {
                await TrySignIn(actualViewModel, canReceivePushNotifications);
            }
            catch (TelvilinAuthorizationException telvilinException) when (telvilinException.Message.Contains(UUID_EXISTS_ERROR_MESSAGE) ||
                                                                           telvilinException.Message.Contains(
                                                                               CLIENT_RECOGNIZED_BY_DIFFERENT_EXTERNAL_ID_ERROR_MESSAGE))
            {
                // Only one retry is made: if the second TrySignIn fails, its exception propagates.
                // If the uuid cannot be regenerated, the original exception is rethrown unchanged.
                if (_telvilinAuthorizationSource.RegenerateUuid())
                {
                    await TrySignIn(actualViewModel, canReceivePushNotifications);
                }
                else
                {
                    throw;
                }
            }
        }

        public async Task UpdateNotificationStatus(bool isEnabled, BaseViewModel actualViewModel)
        {
            // With no active user there is nothing to report, so the call silently does nothing.
            if (_userRepository.ActiveUser is not {} activeUser)
            {
                return;
            }

            // Auto-login users are not signed in to Telvilin; consent is sent with the push token
            // instead.
            if (activeUser.LoginType == LoginType.AUTO)
            {
                await _telvilinPushHandler.RegisterFirebaseToken(AppSettings.FirebaseToken, isEnabled);
            }
            else if (_telvilinAuthorizationSource.IsClientSignedIn())
            {
                await _telvilinAuthorizationSource.UpdateNotificationStatus(isEnabled);
                // Recorded only after the source call returns, so a failed update leaves the
                // previous stored state in place.
                AppHistory.AreNotificationsEnabledOnTelvilin = isEnabled;
            }
            else
            {
                // A sign-in carries isEnabled as ReceivePushMessages, so consent is still
                // delivered when no client is signed in.
                await SignIn(actualViewModel, isEnabled);
            }
        }

        public async Task UpdateUserAttributes(Dictionary<string, string> userAttributes, BaseViewModel actualViewModel)
        {
            // Auto-login users are never signed in to Telvilin, so attribute updates are dropped
            // for them.
            if (_userRepository.ActiveUser.LoginType == LoginType.AUTO)
            {
                return;
            }
            
            if (_telvilinAuthorizationSource.IsClientSignedIn())
            {
                await _telvilinAuthorizationSource.UpdateClientAttributes(userAttributes);
            }
            else
            {
                // In this branch the given attributes are not sent; the sign-in sends only the
                // segment and app lock properties built in TrySignIn.
                await SignIn(actualViewModel);
            }
        }

        public string GetClientUuid()
        {
            return _telvilinAuthorizationSource.GetClientUuid();
        }

        public bool IsClientSignedIn()
        {
            return _telvilinAuthorizationSource.IsClientSignedIn();
        }

        /// <summary>
        /// Signs out first so the new user gets a fresh Telvilin session; every failure is tracked
        /// and swallowed.
        /// </summary>
        public async Task SignInNewUser(BaseViewModel actualViewModel)
        {
            SignOut();

            try
            {
                await SignIn(actualViewModel);
            }
            catch (BaseTelvilinException telvilinException)
            {
                _analyticsService.TrackTelvilinException(telvilinException);
            }
            catch (RalbeFen.Api.Online.Errors.ApiResponseException apiResponseException)
            {
                // API failures are tracked with the view's analytics name and the Firebase client
                // id, unlike the other two catches.
                _analyticsService.TrackApiException(apiResponseException, actualViewModel.AnalyticsViewName, AppSettings.FirebaseClientId);
            }
            catch (Exception e)
            {
                _analyticsService.TrackException(e, actualViewModel.AnalyticsViewName);
            }
        }

        /// <summary>
        /// Performs one sign-in or attribute sync without retry; SignIn wraps it with the
        /// uuid-conflict retry.
        /// </summary>
        private async Task TrySignIn(BaseViewModel actualViewModel, bool? canReceivePushNotifications = null)
        {
            if (_userRepository.ActiveUser is not {} activeUser)
            {
                return;
            }
            
            if (IsClientSignedIn())
            {
                // If either flag is false, both attributes are sent together. For example, after
                // HasAppLockSend is reset, the segment is resent along with it.
                if (!AppSettings.IsClientSegmentSend || !AppSettings.HasAppLockSend)
                {
                    var attributes = new Dictionary<string, string>
                    {
                        { "clientSegment", activeUser.GetSegment().ToName() },
                        { "hasAppLock", AppSettings.IsAppLockSet.ToString() }
                    };
                    
                    await _telvilinAuthorizationSource.UpdateClientAttributes(attributes);
                    // Both flags are set only after the update succeeds, so a thrown update leaves
                    // them false and the next call tries again.
                    AppSettings.IsClientSegmentSend = true;
                    AppSettings.HasAppLockSend = true;
                }
            }
            else
            {
                var telvilinUserProperties = new TelvilinUserProperties
                {
                    Email = activeUser.Email,
                    LoginType = activeUser.LoginType.ToString(),
                    CimId = activeUser.CustomerId,
                    ReceivePushMessages = canReceivePushNotifications ?? AppSettings.IsNotifications,
                    Segment = activeUser.GetSegment(),
                    HasAppLock = AppSettings.IsAppLockSet
                };

                await _telvilinAuthorizationSource.SignIn(telvilinUserProperties, actualViewModel);
                // After a successful sign-in the segment and app lock have been sent, so the flags
                // stop TrySignIn from resending them while the client stays signed in.
                AppHistory.AreNotificationsEnabledOnTelvilin = telvilinUserProperties.ReceivePushMessages;
                AppSettings.IsClientSegmentSend = true;
                AppSettings.HasAppLockSend = true;
            }
        }
    }
}
