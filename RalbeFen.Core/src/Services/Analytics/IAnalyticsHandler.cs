using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Analytics
{
    /// <summary>
    /// Shared by the Firebase and Telvilin handlers, so every handler receives these three calls.
    /// </summary>
    public interface IAnalyticsHandler
    {
        void TrackEvent(string actionValue, string eventName, Dictionary<string, string> parameters);

        void TrackView(string analyticsViewName, Dictionary<string, string> parameters = null);

        void TrackTelvilinException(BaseTelvilinException telvilinException, string firebaseId = null);
    }
}
