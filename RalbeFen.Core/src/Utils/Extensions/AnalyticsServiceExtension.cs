/*
 * Builds analytics events for service details screens: both public methods pass through
 * FillVasParameters, which adds the service title, id and type, then each adds its own keys and
 * sends either a "vasDetails" info event or a "change" button click.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class AnalyticsServiceExtension
    {
        public static void TrackVasDetailsInfo(this IAnalyticsService service,
            IEnumerable<IVasDetailsItem> items,
            string analyticsViewName,
            string serviceId,
            VasType vasType,
            LoginType loginType = LoginType.LOGIN_PASSWORD,
            Dictionary<string, string> parameters = null)
        {
            // A dictionary passed in by the caller is filled in place, and because Dictionary.Add
            // throws ArgumentException on a duplicate key, it must not already hold any key these
            // methods add.
            parameters = FillVasParameters(items, serviceId, vasType, parameters);

            // Every login type other than LOGIN_PASSWORD is reported as quickLogin.
            parameters.Add("loginType", loginType == LoginType.LOGIN_PASSWORD ? "fullLogin" : "quickLogin");
            parameters.Add("screenName", analyticsViewName);

            service.TrackInfo("vasDetails", parameters);
        }

        public static void TrackVasDetailsChangeStatus(this IAnalyticsService service,
            IEnumerable<IVasDetailsItem> items,
            string analyticsViewName,
            string serviceId,
            VasType vasType,
            string decision,
            Dictionary<string, string> parameters = null)
        {
            parameters = FillVasParameters(items, serviceId, vasType, parameters);
            parameters.Add("decision", decision);

            service.TrackButtonClick("change", analyticsViewName, parameters);
        }

        private static Dictionary<string, string> FillVasParameters(IEnumerable<IVasDetailsItem> items,
            string serviceId, VasType vasType, Dictionary<string, string> parameters)
        {
            // A null parameters argument gets a fresh dictionary, so both callers can call Add on
            // the result.
            if (parameters == null)
                parameters = new Dictionary<string, string>();

            var vasName = VasHelper.GetTitleVas(items);
            // Only the title goes through WithMaxLength with the Firebase length setting; the id
            // and type are added as they are.
            parameters.Add("vasName", vasName.WithMaxLength(GlobalSettings.MaxFirebaseParameterValueLength));
            parameters.Add("serviceId", serviceId);
            parameters.Add("type", vasType.ToString());
            return parameters;
        }
    }
}
