using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Analytics
{
    /// <summary>
    /// The user properties set on the analytics handler.
    /// </summary>
    public class AnalyticsUserProperties
    {
        public string CimId { get; set; }

        public string LoginType { get; set; }

        public bool ReceivePushMessages { get; set; }

        public bool HasAppLock { get; set; }

        public AnalyticsUserSegment Segment { get; set; }

        public string TelvilinUuid { get; set; }
    }
}
