/*
 * Records analytics for value-added service detail screens. Every public method first passes its
 * dictionary through FillVasParameters. That helper creates the dictionary when it is null and
 * adds the service name, id and type. Each caller then adds its own keys and sends. Status changes
 * go out as a "change" button click whose parameters are split into ordinary and sensitive sets,
 * with the msisdn in the sensitive set.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Analytics
{
    public class VasAnalyticsService : IVasAnalyticsService
    {
        private readonly IAnalyticsService _service;

        public VasAnalyticsService(IAnalyticsService service)
        {
            _service = service;
        }

        public void TrackVasDetailsInfo(IEnumerable<IVasDetailsItem> items, string analyticsViewName, string serviceId,
            VasType vasType, LoginType loginType = LoginType.LOGIN_PASSWORD,
            Dictionary<string, string> parameters = null)
        {
            // A caller-supplied dictionary is filled in place. Dictionary.Add throws
            // ArgumentException if it already holds "vasName", "serviceId", "type", "loginType" or
            // "screenName".
            parameters = FillVasParameters(items, serviceId, vasType, parameters);
            parameters.Add("loginType", loginType == LoginType.LOGIN_PASSWORD ? "fullLogin" : "quickLogin");
            parameters.Add("screenName", analyticsViewName);

            _service.TrackInfo("vasDetails", parameters);
        }

        public void TrackVasDetailsChangeStatus(IEnumerable<IVasDetailsItem> items, string serviceId, VasType vasType,
            string decision, AnalyticsParametersSet parameters, string msisdn)
        {
            // A null Parameters set gives null here, and FillVasParameters replaces it with a new
            // dictionary.
            var parametersDictionary = parameters.Parameters?.ToDictionary();
            parametersDictionary = FillVasParameters(items, serviceId, vasType, parametersDictionary);
            parametersDictionary.Add("decision", decision);

            // A missing sensitive set starts empty. The msisdn goes in through the indexer, so an
            // existing "msisdn" entry is replaced, and a null msisdn is sent as an empty string.
            var sensitiveParametersDictionary = parameters.SensitiveParameters?.ToDictionary() ?? new Dictionary<string, string>();
            sensitiveParametersDictionary["msisdn"] = msisdn ?? string.Empty;

            // The with expression builds a new record that has both dictionaries replaced and
            // keeps the incoming record's other properties.
            _service.TrackButtonClickWithSensitiveParameters("change",
                parameters with
                {
                    Parameters = parametersDictionary,
                    SensitiveParameters = sensitiveParametersDictionary
                });
        }

        public void TrackVasDetailsResultStatus(IEnumerable<IVasDetailsItem> items, string analyticsViewName,
            string serviceId, VasType vasType, PostVasesResult result, Dictionary<string, string> parameters = null)
        {
            parameters = FillVasParameters(items, serviceId, vasType, parameters);
            parameters.Add("screenName", analyticsViewName);
            // The result enum is sent by its member name. Title and DebugError are added as they
            // are, so a duplicate key from the caller makes Add throw.
            parameters.Add("vasResult", result.Result.ToString());
            parameters.Add("vasResultTitle", result.Title);
            parameters.Add("vasResultDescription", result.DebugError);

            _service.TrackInfo("vasDetails", parameters);
        }

        /// <summary>
        /// Returns the same instance it fills, or a new one when given null. Callers must therefore
        /// use the return value.
        /// </summary>
        private static Dictionary<string, string> FillVasParameters(IEnumerable<IVasDetailsItem> items,
            string serviceId, VasType vasType, Dictionary<string, string> parameters)
        {
            parameters ??= new Dictionary<string, string>();
            var titleVas = VasHelper.GetTitleVas(items);

            // The title taken from the items is passed through WithMaxLength, using
            // GlobalSettings.MaxFirebaseParameterValueLength as the limit.
            parameters.Add("vasName",
                titleVas.WithMaxLength(GlobalSettings.MaxFirebaseParameterValueLength));
            parameters.Add("serviceId", serviceId);
            parameters.Add("type", vasType.ToString());
            return parameters;
        }
    }
}
