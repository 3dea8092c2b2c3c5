/*
 * Declares the app-wide analytics entry point that view models call to record events, views,
 * clicks, swipes, errors, business ids and user properties. It repeats the three IAnalyticsHandler
 * calls and adds narrower helpers around them. Most helpers take an optional dictionary of extra
 * parameters that defaults to null.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.ViewModel._base;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Analytics
{
    public interface IAnalyticsService
    {
        void BuildAndSendAnalyticUserInfo(User activeUser);
        void TrackBillingInfo(IEnumerable<BillingAccount> billingAccounts);
        /// <summary>
        /// eventName defaults to an empty string, not null, here and in TrackEndDateProducts.
        /// </summary>
        void TrackProductsInfo(BillingAccount billingAccount, string eventName = "");
        void TrackEndDateProducts(BillingAccount billingAccount, string eventName = "");
        void TrackButtonClick(string actionValue, string screenName, Dictionary<string,string> parameters = null);
        /// <summary>
        /// Takes an AnalyticsParametersSet instead of the plain dictionary that TrackButtonClick
        /// uses.
        /// </summary>
        void TrackButtonClickWithSensitiveParameters(string actionValue, AnalyticsParametersSet analyticsParametersSet);
        void TrackError(string errorMessage, string errorType, string screenName);
        void TrackInfo(string eventName, Dictionary<string, string> parameters = null);
        void TrackTileClick(string actionValue, string screenName, Dictionary<string, string> dic = null);
        void TrackSwipe(string actionValue, string label, string screenName);
        void TrackCheckBoxState(string actionValue, bool isChecked, string screenName, Dictionary<string, string> dic = null);
        void TrackJsonException(JsonSerializationException apiEx);
        void TrackException(Exception ex, string analyticsViewName = null);
        void TrackApiException(ApiResponseException apiResponseException, string analyticsViewName = null, string id = null, Dictionary<string, string> parameters = null);
        void TrackException(string message, string analyticsViewName);
        /// <summary>
        /// The caller passes in the authorization service. forceUpdate defaults to false.
        /// </summary>
        void UpdateUserProperties(ITelvilinAuthorizationService telvilinAuthorizationService, User activeUser, bool forceUpdate = false);
        /// <summary>
        /// Only flushes on handlers that support flushing; ITelvilinAnalyticsHandler exposes
        /// FlushEvents.
        /// </summary>
        void FlushEventsIfSupported();
        void TrackBusinessIdAndCustomerId(string businessId, string customerId, string eventName, string screenName);
        void TrackBusinessId(string businessId, string eventName, string screenName, Dictionary<string, string> parameters = null);
        /// <summary>
        /// Unlike the handler's TrackEvent, this version adds an optional sensitiveParameters
        /// dictionary.
        /// </summary>
        void TrackEvent(string actionValue, string eventName, Dictionary<string, string> parameters, Dictionary<string, string> sensitiveParameters = null);
        void TrackView(string analyticsViewName, Dictionary<string, string> parameters = null);
        void TrackTelvilinException(BaseTelvilinException telvilinException, string firebaseId = null);
    }
}
