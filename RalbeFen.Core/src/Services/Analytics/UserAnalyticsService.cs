/*
 * Picks one of two caller-supplied event names from the active user's analytics segment and
 * records it as an info event through the analytics service.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.Users;

namespace RalbeFen.Core.Services.Analytics
{
    public class UserAnalyticsService : IUserAnalyticsService
    {
        private readonly IAnalyticsService _analyticsService;
        private readonly IUserService _userService;

        public UserAnalyticsService(IAnalyticsService analyticsService, IUserService userService)
        {
            _analyticsService = analyticsService;
            _userService = userService;
        }

        public void TrackSegmentAnalytics(string b2cEventName, string b2bSohoEventName)
        {
            var activeUserSegment = _userService.ActiveUser.GetSegment();
            // Only the B2C and B2BSoho segments send anything; any other segment sends no event.
            if (activeUserSegment == AnalyticsUserSegment.B2C)
            {
                _analyticsService.TrackInfo(b2cEventName);
            }
            else if (activeUserSegment == AnalyticsUserSegment.B2BSoho)
            {
                _analyticsService.TrackInfo(b2bSohoEventName);
            }
        }
    }
}
