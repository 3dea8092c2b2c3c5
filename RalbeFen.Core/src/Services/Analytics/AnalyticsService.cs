/*
 * Every tracking call fans out to a Firebase handler and a Telvilin handler. The plain parameter
 * dictionary goes to both, while sensitive values are merged into a separate copy that only the
 * Telvilin handler receives. Clicks, info and errors all go through TrackEvent, which takes an
 * action constant and an event name. Some calls reach only Firebase: JSON exceptions, generic
 * exceptions and user properties. User properties are cached in _lastUserProperties, so an
 * unforced update that matches the last properties sent is dropped. The first call always sends,
 * because nothing has been cached yet.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Services.Analytics
{
    /// <summary>
    /// Sends every event to the Firebase and the Telvilin handler. Clicks go out as "screen.click"
    /// with controlType, actionType and screenName, information as "screen.info" and errors as
    /// "screen.error"; sensitive parameters reach only the Telvilin handler.
    /// </summary>
    public class AnalyticsService : IAnalyticsService
    {
        /// <summary>
        /// These values go to the handlers as the action argument of TrackEvent. The event name is
        /// passed separately as the second argument.
        /// </summary>
        private const string ACTION_CLICK = "screen.click";
        private const string ACTION_INFO = "screen.info";
        private const string ACTION_ERROR = "screen.error";

        private readonly IFirebaseAnalyticsHandler _firebaseAnalyticsHandler;
        private readonly ITelvilinAnalyticsHandler _telvilinAnalyticsHandler;

        /// <summary>
        /// Holds the last properties actually sent to Firebase. It is null until the first send,
        /// and SendUserProperties compares new properties against it.
        /// </summary>
        private AnalyticsUserProperties _lastUserProperties;

        public AnalyticsService(IFirebaseAnalyticsHandler firebaseAnalyticsHandler, ITelvilinAnalyticsHandler telvilinAnalyticsHandler)
        {
            _firebaseAnalyticsHandler = firebaseAnalyticsHandler;
            _telvilinAnalyticsHandler = telvilinAnalyticsHandler;
        }

        /// <summary>
        /// A null user is ignored. Otherwise the properties are always sent (forceUpdate is true),
        /// with the UUID taken from the Telvilin handler.
        /// </summary>
        public void BuildAndSendAnalyticUserInfo(User activeUser)
        {
            if (activeUser == null)
                return;

            SendUserProperties(CreateUserProperties(activeUser, _telvilinAnalyticsHandler.GetClientUuid()), true);
        }

        /// <summary>
        /// The UUID here comes from the authorization service passed in, not from the handler. By
        /// default nothing is sent unless some property has changed since the last send.
        /// </summary>
        public void UpdateUserProperties(ITelvilinAuthorizationService telvilinAuthorizationService, User activeUser, bool forceUpdate = false)
        {
            if (activeUser == null)
                return;

            SendUserProperties(CreateUserProperties(activeUser, telvilinAuthorizationService.GetClientUuid()), forceUpdate);
        }

        public void TrackBillingInfo(IEnumerable<BillingAccount> billingAccounts)
        {
            // A null sequence becomes an empty list, so the event is still sent with
            // billingAccountsCount set to "0". Example: two accounts of type A and one of type B
            // give {A: "2", B: "1", billingAccountsCount: "3"}.
            var accounts = billingAccounts?.ToList() ?? new List<BillingAccount>();
            var parameters = accounts.GroupBy(account => account.Type.ToString())
                .ToDictionary(group => group.Key, group => group.Count().ToString());
            // This is set after the grouping, so the total always takes this key.
            parameters["billingAccountsCount"] = accounts.Count.ToString();

            TrackInfo("billingInfo", parameters);
        }

        public void TrackProductsInfo(BillingAccount billingAccount, string eventName = "")
        {
            // A null account or a null product list gives an empty list, so productsCount is sent
            // as "0".
            var products = billingAccount?.Products ?? new List<Product>();
            var parameters = products.GroupBy(product => product.Type.ToString())
                .ToDictionary(group => group.Key, group => group.Count().ToString());
            parameters["productsCount"] = products.Count.ToString();

            // A null or empty event name falls back to the default name.
            TrackInfo(string.IsNullOrEmpty(eventName) ? "productsInfo" : eventName, parameters);
        }

        /// <summary>
        /// Counts the products with a loyalty end date and sends the nearest one as yyyy-MM-dd.
        /// </summary>
        public void TrackEndDateProducts(BillingAccount billingAccount, string eventName = "")
        {
            var endDates = (billingAccount?.Products ?? new List<Product>())
                .Where(product => product.LoyaltyEndDate.HasValue)
                .Select(product => product.LoyaltyEndDate.Value)
                .ToList();

            var parameters = new Dictionary<string, string> { { "productsWithEndDateCount", endDates.Count.ToString() } };
            // nearestEndDate is added only when at least one product has a loyalty end date.
            // Otherwise only the count "0" is sent.
            if (endDates.Any())
                parameters["nearestEndDate"] = endDates.Min().ToString("yyyy-MM-dd");

            TrackInfo(string.IsNullOrEmpty(eventName) ? "endDateProducts" : eventName, parameters);
        }

        public void TrackButtonClick(string actionValue, string screenName, Dictionary<string, string> parameters = null) =>
            TrackClick("button", actionValue, screenName, parameters);

        /// <summary>
        /// A null parameter set gives a null screenName and no extra parameters. The sensitive
        /// values go only to the Telvilin handler.
        /// </summary>
        public void TrackButtonClickWithSensitiveParameters(string actionValue, AnalyticsParametersSet analyticsParametersSet) =>
            TrackEvent(ACTION_CLICK, actionValue,
                CreateClickParameters("button", actionValue, analyticsParametersSet?.ScreenName, analyticsParametersSet?.Parameters),
                analyticsParametersSet?.SensitiveParameters);

        /// <summary>
        /// Same as a button click, but controlType is "tile".
        /// </summary>
        public void TrackTileClick(string actionValue, string screenName, Dictionary<string, string> dic = null) =>
            TrackClick("tile", actionValue, screenName, dic);

        /// <summary>
        /// The label is passed as a caller parameter, so it is added after the three standard keys.
        /// </summary>
        public void TrackSwipe(string actionValue, string label, string screenName) =>
            TrackClick("swipe", actionValue, screenName, new Dictionary<string, string> { { "label", label } });

        public void TrackCheckBoxState(string actionValue, bool isChecked, string screenName, Dictionary<string, string> dic = null)
        {
            var parameters = CreateClickParameters("checkbox", actionValue, screenName, dic);
            // This is written after the caller parameters, so it replaces any "isChecked" the
            // caller passed. It is "true" or "false" in lower case.
            parameters["isChecked"] = isChecked.ToString().ToLowerInvariant();
            TrackEvent(ACTION_CLICK, actionValue, parameters);
        }

        public void TrackError(string errorMessage, string errorType, string screenName)
        {
            // The error type is used as the event name. Both keys are always present, even when
            // their values are null.
            TrackEvent(ACTION_ERROR, errorType, new Dictionary<string, string>
            {
                { "errorMessage", errorMessage },
                { "screenName", screenName }
            });
        }

        /// <summary>
        /// A null dictionary becomes an empty one, so both handlers always get a dictionary.
        /// </summary>
        public void TrackInfo(string eventName, Dictionary<string, string> parameters = null) =>
            TrackEvent(ACTION_INFO, eventName, parameters ?? new Dictionary<string, string>());

        public void TrackBusinessIdAndCustomerId(string businessId, string customerId, string eventName, string screenName)
        {
            // Only screenName is plain. Both identifiers reach only the Telvilin handler.
            TrackEvent(ACTION_INFO, eventName, new Dictionary<string, string> { { "screenName", screenName } },
                new Dictionary<string, string> { { "businessId", businessId }, { "customerId", customerId } });
        }

        public void TrackBusinessId(string businessId, string eventName, string screenName, Dictionary<string, string> parameters = null)
        {
            // The caller's dictionary is copied so that adding screenName never changes it.
            // screenName replaces any caller value under the same key.
            var plainParameters = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
            plainParameters["screenName"] = screenName;
            TrackEvent(ACTION_INFO, eventName, plainParameters, new Dictionary<string, string> { { "businessId", businessId } });
        }

        /// <summary>
        /// Firebase is called first, with the plain dictionary itself. The Telvilin handler then
        /// gets a copy with the sensitive entries merged in.
        /// </summary>
        public void TrackEvent(string actionValue, string eventName, Dictionary<string, string> parameters, Dictionary<string, string> sensitiveParameters = null)
        {
            var plainParameters = parameters ?? new Dictionary<string, string>();
            _firebaseAnalyticsHandler.TrackEvent(actionValue, eventName, plainParameters);

            // Because this is a copy, the caller's dictionary and the one already given to
            // Firebase never receive sensitive values. On a shared key, the sensitive value
            // replaces the plain one for Telvilin only.
            var telvilinParameters = new Dictionary<string, string>(plainParameters);
            if (sensitiveParameters != null)
                foreach (var (key, value) in sensitiveParameters)
                    telvilinParameters[key] = value;
            _telvilinAnalyticsHandler.TrackEvent(actionValue, eventName, telvilinParameters);
        }

        public void TrackView(string analyticsViewName, Dictionary<string, string> parameters = null)
        {
            // Unlike TrackEvent, a null dictionary is passed through unchanged to both handlers.
            _firebaseAnalyticsHandler.TrackView(analyticsViewName, parameters);
            _telvilinAnalyticsHandler.TrackView(analyticsViewName, parameters);
        }

        public void TrackTelvilinException(BaseTelvilinException telvilinException, string firebaseId = null)
        {
            _firebaseAnalyticsHandler.TrackTelvilinException(telvilinException, firebaseId);
            _telvilinAnalyticsHandler.TrackTelvilinException(telvilinException, firebaseId);
        }

        public void TrackJsonException(JsonSerializationException apiEx)
        {
            // A null exception is ignored. A JSON exception reaches only Firebase.
            if (apiEx == null)
                return;

            _firebaseAnalyticsHandler.TrackJsonException(apiEx);
        }

        public void TrackException(Exception ex, string analyticsViewName = null)
        {
            // A null exception is ignored. The Firebase client id from AppSettings goes with it,
            // and the Telvilin handler is not called.
            if (ex == null)
                return;

            _firebaseAnalyticsHandler.TrackException(ex, analyticsViewName, AppSettings.FirebaseClientId);
        }

        /// <summary>
        /// The message is always wrapped in a new Exception, which is never null, so this overload
        /// always reaches Firebase.
        /// </summary>
        public void TrackException(string message, string analyticsViewName) =>
            TrackException(new Exception(message), analyticsViewName);

        /// <summary>
        /// Both handlers get the request name, the HTTP status and the error description as custom
        /// keys; Firebase also records the exception itself.
        /// </summary>
        public void TrackApiException(ApiResponseException apiResponseException, string analyticsViewName = null, string id = null, Dictionary<string, string> parameters = null)
        {
            // A null exception is ignored, so neither handler is called.
            if (apiResponseException == null)
                return;

            // httpStatusCode is the numeric value of the Error enum; for example, a member valued
            // 404 gives "404". A null description becomes an empty string.
            var customKeys = new Dictionary<string, string>
            {
                { "apiRequestName", apiResponseException.ApiRequestName },
                { "httpStatusCode", ((int)apiResponseException.Error).ToString() },
                { "errorDescription", apiResponseException.ErrorDescription ?? string.Empty }
            };

            // When no id is given, the Firebase client id from AppSettings is used.
            _firebaseAnalyticsHandler.TrackApiException(customKeys, analyticsViewName, apiResponseException.Error,
                apiResponseException.ApiRequestName, apiResponseException, id ?? AppSettings.FirebaseClientId, parameters);
            // The Telvilin handler gets the same custom keys dictionary, but not the exception or
            // the id.
            _telvilinAnalyticsHandler.TrackApiException(customKeys, analyticsViewName, parameters);
        }

        public void FlushEventsIfSupported()
        {
            // Only the Telvilin handler is flushed.
            _telvilinAnalyticsHandler.FlushEvents();
        }

        private void TrackClick(string controlType, string actionValue, string screenName, Dictionary<string, string> parameters) =>
            TrackEvent(ACTION_CLICK, actionValue, CreateClickParameters(controlType, actionValue, screenName, parameters));

        /// <summary>
        /// Always builds a new dictionary, so the caller's is not modified. The action value is
        /// sent both as the event name and as actionType.
        /// </summary>
        private static Dictionary<string, string> CreateClickParameters(string controlType, string actionValue, string screenName, Dictionary<string, string> parameters)
        {
            var result = new Dictionary<string, string>
            {
                { "controlType", controlType },
                { "actionType", actionValue },
                { "screenName", screenName }
            };

            // Caller parameters are added last and may replace the keys above.
            if (parameters != null)
                foreach (var (key, value) in parameters)
                    result[key] = value;

            return result;
        }

        /// <summary>
        /// The notification and app lock flags are read from AppSettings at call time. Changing
        /// either setting therefore yields properties that differ from the cached ones.
        /// </summary>
        private static AnalyticsUserProperties CreateUserProperties(User activeUser, string telvilinUuid) => new()
        {
            CimId = activeUser.CustomerId,
            LoginType = activeUser.LoginType.ToString(),
            ReceivePushMessages = AppSettings.IsNotifications,
            HasAppLock = AppSettings.IsAppLockSet,
            Segment = activeUser.GetSegment(),
            TelvilinUuid = telvilinUuid
        };

        /// <summary>
        /// Without forceUpdate, properties equal to the last ones sent are not sent again.
        /// </summary>
        private void SendUserProperties(AnalyticsUserProperties userProperties, bool forceUpdate)
        {
            // The six fields are compared one by one. Only when every one matches the cache and no
            // force is requested is the send skipped.
            if (!forceUpdate && _lastUserProperties != null &&
                _lastUserProperties.CimId == userProperties.CimId &&
                _lastUserProperties.LoginType == userProperties.LoginType &&
                _lastUserProperties.ReceivePushMessages == userProperties.ReceivePushMessages &&
                _lastUserProperties.HasAppLock == userProperties.HasAppLock &&
                _lastUserProperties.Segment == userProperties.Segment &&
                _lastUserProperties.TelvilinUuid == userProperties.TelvilinUuid)
                return;

            // The cache is updated before the send. Only Firebase receives user properties.
            _lastUserProperties = userProperties;
            _firebaseAnalyticsHandler.TrackUserProperties(userProperties);
        }
    }
}
