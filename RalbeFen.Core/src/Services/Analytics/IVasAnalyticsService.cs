/*
 * Tracks a VAS details screen at three points: when it is viewed, when its status is changed with
 * a decision, and when the change returns a result.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Analytics
{
    public interface IVasAnalyticsService
    {
        /// <summary>
        /// loginType defaults to LOGIN_PASSWORD when the caller leaves it out.
        /// </summary>
        void TrackVasDetailsInfo(IEnumerable<IVasDetailsItem> items, string analyticsViewName, string serviceId, VasType vasType, LoginType loginType = LoginType.LOGIN_PASSWORD, Dictionary<string, string> parameters = null);
        /// <summary>
        /// Takes an AnalyticsParametersSet and an msisdn instead of a view name and a dictionary.
        /// </summary>
        void TrackVasDetailsChangeStatus(IEnumerable<IVasDetailsItem> items, string serviceId, VasType vasType, string decision, AnalyticsParametersSet parameters, string msisdn);
        void TrackVasDetailsResultStatus(IEnumerable<IVasDetailsItem> items, string analyticsViewName, string serviceId, VasType vasType, PostVasesResult result, Dictionary<string, string> parameters = null);
    }
}
