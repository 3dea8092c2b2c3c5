/*
 * Has a single call that takes a b2cEventName and a b2bSohoEventName.
 */
namespace RalbeFen.Core.Services.Analytics
{
    public interface IUserAnalyticsService
    {
        void TrackSegmentAnalytics(string b2cEventName, string b2bSohoEventName);
    }
}
