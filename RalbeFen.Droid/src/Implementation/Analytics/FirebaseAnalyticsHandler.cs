/*
 * Reports analytics to Firebase Analytics and errors to Firebase Crashlytics. The analytics
 * instance is created from the application context resolved through MvvmCross, so the IoC
 * container must be ready before construction. Each error method first clears the custom keys held
 * in the shared ErrorInfoSet, then sets its own keys and records the exception through
 * CrashlyticsHelper. A report therefore carries only the keys of the latest error. TrackEvent
 * reports its own failures through TrackException.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using Android.OS;
using Android.App;
using Firebase.Analytics;
using Firebase.Crashlytics;
using RalbeFen.Droid.Utils;
using RalbeFen.Core.Utils;
using MvvmCross;
using RalbeFen.Core;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using MvvmCross.Platforms.Android;
using Object = Java.Lang.Object;

namespace RalbeFen.Droid.Implementation.Analytics
{
    public class FirebaseAnalyticsHandler : IFirebaseAnalyticsHandler
    {
        private readonly FirebaseAnalytics _analytics;

        private readonly ErrorInfoSet _set = new ErrorInfoSet();

        public FirebaseAnalyticsHandler()
        {
            var application = Mvx.IoCProvider.Resolve<IMvxAndroidGlobals>().ApplicationContext;
            _analytics = FirebaseAnalytics.GetInstance(application);
        }

        public void TrackUserProperties(AnalyticsUserProperties userProperties)
        {
            // Nothing is sent when analytics collection is turned off or no properties are given.
            if (!AppSettings.CollectAnalyticsData) return;

            if (userProperties == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(userProperties.CimId))
            {
                _analytics.SetUserProperty("customIdentify", userProperties.CimId);
            }
            if (!string.IsNullOrEmpty(userProperties.LoginType))
            {
                _analytics.SetUserProperty("loginType", userProperties.LoginType);
            }

            // Booleans are sent as their .NET strings True or False.
            _analytics.SetUserProperty("receive_push_messages", userProperties.ReceivePushMessages.ToString());
            _analytics.SetUserProperty("hasAppLock", userProperties.HasAppLock.ToString());

            _analytics.SetUserProperty("clientSegment", userProperties.Segment.ToName());
            // The Telvilin UUID is set without an empty check, unlike the identifiers above.
            _analytics.SetUserProperty("telvilinUuid", userProperties.TelvilinUuid);
        }

        public void TrackEvent(string actionValue, string eventName, Dictionary<string, string> parameters)
        {
            try
            {
                // The Firebase token is split into two halves that are sent as separate
                // parameters. They are added to the caller's dictionary, so a null dictionary or
                // one that already holds either key throws; the event is then not logged and the
                // exception goes to Crashlytics instead.
                var (fbTokenPart1, fbTokenPart2) = StringHelpers.DivideStringInHalf(AppSettings.FirebaseToken);
                parameters.Add("fbTokenPart1", fbTokenPart1);
                parameters.Add("fbTokenPart2", fbTokenPart2);

                var bundle = new Bundle();
                foreach (var (key, value) in parameters)
                {
                    bundle.PutString(key, value);
                }

                _analytics.LogEvent(eventName, bundle);
            }
            catch (Exception exception)
            {
                TrackException(exception, null);
            }
        }

        public void TrackView(string analyticsViewName, Dictionary<string, string> parameters = null)
        {
            var bundle = new Bundle();

            if (parameters is not null)
            {
                foreach (var (key, value) in parameters)
                {
                    bundle.PutString(key, value);
                }
            }

            // screen_name is written after the caller's parameters, so it replaces any parameter
            // with that key.
            bundle.PutString("screen_name", analyticsViewName);

            var activity = Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
            // screen_class is the Java class name of the current top activity, and it is left out
            // when there is no activity.
            var screenClassName = ((Object) activity)?.Class.SimpleName;
            if (!string.IsNullOrEmpty(screenClassName))
            {
                bundle.PutString("screen_class", screenClassName);
            }

            _analytics.LogEvent("screen_view", bundle);
        }

        public void SetClientId(string clientId)
        {
            // A null or empty id keeps whatever Crashlytics user id was already set.
            if (string.IsNullOrEmpty(clientId))
            {
                return;
            }
            FirebaseCrashlytics.Instance.SetUserId(clientId);
        }

        public void TrackApiException(Dictionary<string, string> customKeys, string analyticsViewName, HttpStatusCode statusCode, string apiRequestName, Exception exception, string id = null, Dictionary<string, string> parameters = null)
        {
            SetClientId(id);

            _set.Clear();
            foreach (var (key, value) in customKeys)
            {
                _set.AddErrorInfo(key, value);
            }

            // The status code is logged as its number, for example HttpStatusCode.NotFound as 404,
            // together with the request name.
            CrashlyticsHelper.LogCrashlyticsException(exception, ((int)statusCode).ToString(), apiRequestName);
        }

        public void TrackTelvilinException(BaseTelvilinException telvilinException, string firebaseId = null)
        {
            SetClientId(firebaseId);

            _set.Clear();
            foreach (var (key, value) in telvilinException.Parameters)
            {
                _set.AddErrorInfo(key, value);
            }

            CrashlyticsHelper.LogCrashlyticsException(telvilinException);
        }

        public void TrackException(Exception ex, string analyticsViewName, string id = null)
        {
            SetClientId(id);

            _set.Clear();
            // An empty view name is skipped by AddErrorInfo, so the report then carries no custom
            // keys from the set.
            _set.AddErrorInfo("AnalyticViewName", analyticsViewName);

            CrashlyticsHelper.LogCrashlyticsException(ex);
        }

        public void TrackJsonException(JsonSerializationException jsonException)
        {
            // The exception message is the one key set for this report.
            _set.Clear();
            _set.AddErrorInfo("JsonMessageError", jsonException.Message);

            // The JSON exception is converted to a Java throwable and recorded.
            CrashlyticsHelper.LogCrashlyticsException(jsonException);
        }
    }
}
