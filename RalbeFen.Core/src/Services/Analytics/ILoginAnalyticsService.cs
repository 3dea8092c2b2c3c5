/*
 * Reports a login attempt with its screen, login type and status string. A second call sends user
 * info after a quick login.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Analytics
{
    public interface ILoginAnalyticsService
    {
        void SendLoginAttemptStatistics(string screenName, LoginType loginType, string loginAttemptStatus, Dictionary<string, string> additionalParams = null);
        void BuildAndSendQuickLoginAnalyticUserInfo(User activeUser);
    }
}
