using System.Collections.Generic;

namespace RalbeFen.Core.Services.Analytics
{
    /// <summary>
    /// GetClientUuid gives the Telvilin client identifier for this install.
    /// </summary>
    public interface ITelvilinAnalyticsHandler : IAnalyticsHandler
    {
        void FlushEvents();
        string GetClientUuid();
        void TrackApiException(Dictionary<string, string> customKeys, string analyticsViewName, Dictionary<string, string> parameters = null);
    }
}
