/*
 * Extends the shared handler contract with user properties, a client id, and JSON, general and API
 * exception tracking.
 */
using RalbeFen.Core.Model.Analytics;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;

namespace RalbeFen.Core.Services.Analytics
{
    public interface IFirebaseAnalyticsHandler : IAnalyticsHandler
    {
        void TrackUserProperties(AnalyticsUserProperties userProperties);
        void SetClientId(string clientId);
        void TrackJsonException(JsonSerializationException apiEx);
        void TrackException(Exception ex, string analyticsViewName, string id = null);
        /// <summary>
        /// Unlike the Telvilin handler's version, this one also takes the HTTP status code, the
        /// request name and the exception itself.
        /// </summary>
        void TrackApiException(Dictionary<string, string> customKeys, string analyticsViewName, HttpStatusCode statusCode, string apiRequestName, Exception exception, string id = null, Dictionary<string, string> parameters = null);
    }
}
