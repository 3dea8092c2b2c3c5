/*
 * Builds string-keyed parameter sets that describe API calls and passes them to a Firebase
 * analytics handler. Timing reports and missing-parameter reports are sent with the same two event
 * labels, so only their parameter keys tell them apart. Exception reports go through a gate
 * instead. The gate needs analytics collection switched on, a non-null exception and the
 * production API scenario. The only state is the injected handler plus static settings, which are
 * read on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using RalbeFen.Api.Online.Analytics;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.Services.Analytics
{
    public class ApiAnalyticsService : IApiAnalyticsService
    {
        private readonly IFirebaseAnalyticsHandler _firebaseAnalyticsHandler;

        public ApiAnalyticsService(IFirebaseAnalyticsHandler firebaseAnalyticsHandler)
        {
            _firebaseAnalyticsHandler = firebaseAnalyticsHandler;
        }

        public void TrackRequestTimeAndTrials(string requestName, DateTime startTime, string durationTime, HttpStatusCode httpStatusCode, int retryCount = 0)
        {
            // The start time is written day first with a 24-hour clock, in the form day.month.year
            // hours:minutes:seconds, each part zero-padded.
            var date = $"{startTime:dd.MM.yyyy HH:mm:ss}";
            // The enum is cast to its numeric value, so HttpStatusCode.NotFound is sent as "404".
            var code = (int)httpStatusCode;
            var parameters = new Dictionary<string, string>
            {
                { "msName", requestName },
                { "startTime", date },
                { "durationTime", durationTime },
                { "httpStatusCode", code.ToString() },
            };
            // The default of 0 means a first attempt, and that case leaves out "trialCounter". A
            // negative count also leaves it out.
            if (retryCount > 0)
            {
                parameters.Add("trialCounter", retryCount.ToString());
            }
            // Each hashed identifier is added only when it is non-empty, so null or "" leaves its
            // key out entirely.
            if (!string.IsNullOrEmpty(AppSettings.HashedEmail))
            {
                parameters.Add("hashEmail", AppSettings.HashedEmail);
            }
            if (!string.IsNullOrEmpty(AppSettings.HashedMsisdn))
            {
                parameters.Add("hashMsisdn", AppSettings.HashedMsisdn);
            }

            _firebaseAnalyticsHandler.TrackEvent("api.request", "apiRequestInfo", parameters);
        }

        public void TrackMissingParameterKeys(string requestName, List<string> parameterKeys)
        {
            // A null or empty list sends no event at all.
            if (parameterKeys == null || !parameterKeys.Any())
            {
                return;
            }

            var parameters = new Dictionary<string, string> { { "msName", requestName } };
            // All keys are folded into one "emptyParameter" value. The first key is stored alone
            // and later keys are appended with commas, so ["a","b","a"] becomes "a,b,a" with
            // duplicates kept.
            foreach (var parameterKey in parameterKeys)
            {
                parameters["emptyParameter"] = parameters.TryGetValue("emptyParameter", out var existing)
                    ? existing + "," + parameterKey
                    : parameterKey;
            }

            _firebaseAnalyticsHandler.TrackEvent("api.request", "apiRequestInfo", parameters);
        }

        public void TrackException(Exception ex, string analyticsViewName)
        {
            // When the gate blocks, the exception is dropped without any error or log.
            if (CanNotCollectDataOrExceptionNull(ex))
            {
                return;
            }

            _firebaseAnalyticsHandler.TrackException(ex, analyticsViewName, AppSettings.FirebaseClientId);
        }

        /// <summary>
        /// Returns true if any condition blocks reporting, so outside the production scenario no
        /// exceptions are ever sent.
        /// </summary>
        private static bool CanNotCollectDataOrExceptionNull(Exception ex)
        {
            return !AppSettings.CollectAnalyticsData
                   || ex == null
                   || GlobalSettings.ApiConfiguration != ApiServerScenario.Production;
        }
    }
}
