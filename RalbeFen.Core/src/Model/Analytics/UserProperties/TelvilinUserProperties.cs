using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Analytics.UserProperties
{
    /// <summary>
    /// The user attributes sent to Telvilin when signing in.
    /// </summary>
    public class TelvilinUserProperties
    {
        public string Email { get; set; }

        public string LoginType { get; set; }

        public string CimId { get; set; }

        public bool ReceivePushMessages { get; set; }

        public AnalyticsUserSegment Segment { get; set; }

        public bool HasAppLock { get; set; }
    }
}
