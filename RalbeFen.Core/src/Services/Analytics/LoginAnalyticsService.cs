/*
 * Sends login-related analytics through the general analytics service. Login attempts become a
 * "loginAttempt" info event carrying the screen, a two-valued login type, the status and the
 * device carrier name. Callers can override these keys. The quick-login path first sends the
 * general user info and then a second event with contract type and segment.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Analytics
{
    public class LoginAnalyticsService : ILoginAnalyticsService
    {
        private readonly IAnalyticsService _analyticsService;
        private readonly IPlatformUtils _platformUtils;

        public LoginAnalyticsService(IAnalyticsService analyticsService, IPlatformUtils platformUtils)
        {
            _analyticsService = analyticsService;
            _platformUtils = platformUtils;
        }

        public void SendLoginAttemptStatistics(string screenName,
                                               LoginType loginType,
                                               string loginAttemptStatus,
                                               Dictionary<string, string> additionalParams = null)
        {
            // The bool result is ignored. On failure, whatever value the out parameter holds is
            // sent as "carrierName".
            _platformUtils.TryGetCarrierName(out var carrierName);

            var parameters = new Dictionary<string, string>
            {
                { "screenName", screenName },
                { "loginType", loginType == LoginType.LOGIN_PASSWORD ? "fullLogin" : "quickLogin" },
                { "loginAttemptStatus", loginAttemptStatus },
                { "carrierName", carrierName }
            };

            // Extra entries are applied after the defaults through the indexer. A caller key such
            // as "screenName" therefore replaces the built value instead of throwing on a
            // duplicate. A null dictionary is skipped.
            additionalParams?.ToList().ForEach(keyValuePair => parameters[keyValuePair.Key] = keyValuePair.Value);

            _analyticsService.TrackInfo("loginAttempt", parameters);
        }

        public void BuildAndSendQuickLoginAnalyticUserInfo(User activeUser)
        {
            // The general user info is sent before the quick-login event. activeUser is
            // dereferenced in both calls, so it must not be null.
            _analyticsService.BuildAndSendAnalyticUserInfo(activeUser);
            _analyticsService.TrackInfo("quickLoginUserInfo",
                                        new Dictionary<string, string>
                                        {
                                            { "contractType", activeUser.ActiveBillingAccount.Type.ToString() },
                                            { "segment", activeUser.GetSegment().ToString() }
                                        });
        }
    }
}
