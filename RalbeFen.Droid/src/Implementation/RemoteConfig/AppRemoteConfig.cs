/*
 * Exposes app settings held in Remote Config through typed getters, each of which forwards a fixed
 * key string to the injected IAndroidConfigService and returns the result unchanged. No value is
 * cached or converted in this class, so each call reads whatever the service holds at that moment,
 * and the result of a FetchRemoteConfig call shows in the next getter call. Settings come in three
 * shapes: boolean flags, text values and unsigned numbers, read through GetBooleanValue,
 * GetStringValue and GetUIntValue respectively. Parsing, splitting, validation and the choice
 * between paired keys are left to callers.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Services.RemoteConfig;

namespace RalbeFen.Droid.Implementation.RemoteConfig
{
    /// <summary>
    /// Maps each setting to its Remote Config key. A key missing from both the remote set and the
    /// defaults yields false, an empty string or 0.
    /// </summary>
    public class AppRemoteConfig : IAppRemoteConfig
    {
        /// <summary>
        /// Sole dependency and the source for every key read here; the class holds no other state
        /// of its own.
        /// </summary>
        private readonly IAndroidConfigService _configService;

        /// <summary>
        /// Stored without a null check, so a null service is not caught here and would fail with a
        /// NullReferenceException at the first fetch or getter call.
        /// </summary>
        public AppRemoteConfig(IAndroidConfigService configService)
        {
            _configService = configService;
        }

        /// <summary>
        /// Call this before reading values, or reads fall back to cached or default values.
        /// </summary>
        public async Task FetchRemoteConfig()
        {
            // Awaited, so this method's Task completes only after the service's fetch has
            // finished, and a fault in that fetch faults this Task too.
            await _configService.FetchRemoteConfig();
        }

        /// <summary>
        /// Keys are plain string literals, so a misspelled key is not caught by the compiler and
        /// only shows up at runtime as the fallback value.
        /// </summary>
        public bool IsNativeShopEnabled() => _configService.GetBooleanValue("IsNativeShopEnabled");

        /// <summary>
        /// The key drops the "Is" prefix that the method name has, so a search for the method name
        /// will not find this key.
        /// </summary>
        public bool IsMaintenanceModeEnabled() => _configService.GetBooleanValue("MaintenanceModeEnabled");
        public string MaintenanceModeMessageText() => _configService.GetStringValue("MaintenanceModeMessageText");

        /// <summary>
        /// The light maintenance mode has its own flag and texts, read independently of the full
        /// maintenance mode keys above; this class does not combine or rank the two flags.
        /// </summary>
        public bool IsMaintenanceModeLightEnabled() => _configService.GetBooleanValue("MaintenanceModeLightEnabled");
        public string MaintenanceModeLightMessageText() => _configService.GetStringValue("MaintenanceModeLightMessageText");
        public string MaintenanceModeLightTitleText() => _configService.GetStringValue("MaintenanceModeLightTitleText");
        /// <summary>
        /// Returned as one string, so splitting it into separate service names is up to the caller.
        /// </summary>
        public string MaintenanceModeLightBlockedServiceNames() => _configService.GetStringValue("MaintenanceModeLightBlockedServiceNames");
        /// <summary>
        /// This and the other uint getters share the wrapping cast in GetUIntValue, so remote
        /// values must stay within 0 to 4294967295.
        /// </summary>
        public uint RetentionPeriod() => _configService.GetUIntValue("RetentionPeriod");

        public string ErrorReportingEmail() => _configService.GetStringValue("ErrorReportingEmail");
        public string FeedbackEmail() => _configService.GetStringValue("FeedbackEmail");

        /// <summary>
        /// These four thresholds come back as plain numbers; the units the method names suggest,
        /// days or sessions, are not checked or converted here.
        /// </summary>
        public uint ShowAppRateSuggestionAfterErrorFreeDays() => _configService.GetUIntValue("ShowAppRateSuggestionAfterErrorFreeDays");
        public uint ShowAppRateSuggestionAfterErrorFreeSessions() => _configService.GetUIntValue("ShowAppRateSuggestionAfterErrorFreeSessions");
        public uint ShowFinishedAppRateSuggestionAgainAfterDays() => _configService.GetUIntValue("ShowFinishedAppRateSuggestionAgainAfterDays");
        public uint ShowDiscardedAppRateSuggestionAgainAfterDays() => _configService.GetUIntValue("ShowDiscardedAppRateSuggestionAgainAfterDays");
        /// <summary>
        /// URL values are returned as stored, with no format check.
        /// </summary>
        public string PolicyUrlForOneClick() => _configService.GetStringValue("PolicyUrlForOneClick");
        public string PolicyUrlForApp() => _configService.GetStringValue("PolicyUrlForApp");
        public string PolicyUrlForPrivacy() => _configService.GetStringValue("PolicyUrlForPrivacy");

        public string GhostActionShopNavigation() => _configService.GetStringValue("GhostActionShopNavigation");
        /// <summary>
        /// Consumer and B2B variants are separate keys; the caller decides which one to read.
        /// </summary>
        public string GhostActionShopNavigationB2B() => _configService.GetStringValue("GhostActionShopNavigationB2B");

        /// <summary>
        /// Parameter strings are passed back as stored, with no encoding and no merging of one set
        /// with another.
        /// </summary>
        public string DefaultUrlParameters() => _configService.GetStringValue("DefaultUrlParameters");
        public string ShopUrlParameters() => _configService.GetStringValue("ShopUrlParameters");
        public string ShopUrlParametersB2B() => _configService.GetStringValue("ShopUrlParametersB2B");
        public string GhostUrlParameters() => _configService.GetStringValue("GhostUrlParameters");
        public string DiscoverUrlParameters() => _configService.GetStringValue("DiscoverUrlParameters");
        public string DiscoverRecommendedUrlParameters() => _configService.GetStringValue("DiscoverRecommendedUrlParameters");

        public string ContactCallPrepaidTopicsText() => _configService.GetStringValue("ContactCallPrepaidTopicsText");
        public string ContactCallFixTopicsText() => _configService.GetStringValue("ContactCallFixTopicsText");
        public string ContactCallPostpaidTopicsText() => _configService.GetStringValue("ContactCallPostpaidTopicsText");
        public string ContactCallOfferTopicText() => _configService.GetStringValue("ContactCallOfferTopicText");
        public string ContactCallOfferTopicTextB2B() => _configService.GetStringValue("ContactCallOfferTopicTextB2B");

        /// <summary>
        /// Each VAS hide setting is its own key, so the general, not-allowed-parameter and inactive
        /// cases can hold different values.
        /// </summary>
        public string VasesToHide() => _configService.GetStringValue("VasesToHide");
        public string NotAllowedParameterVasesToHide() => _configService.GetStringValue("NotAllowedParameterVasesToHide");
        public string InactiveVasesToHide() => _configService.GetStringValue("InactiveVasesToHide");
        public string VasesWithoutChangeButton() => _configService.GetStringValue("VasesWithoutChangeButton");
        public string VasPackagesToHide() => _configService.GetStringValue("VasPackagesToHide");

        public string StoresLink() => _configService.GetStringValue("StoresLink");
        public string ForumLink() => _configService.GetStringValue("ForumLink");

        public string PaymentsChannelId() => _configService.GetStringValue("PaymentsChannelId");

        public bool IsAuthorizationBySmsEnabled() => _configService.GetBooleanValue("IsAuthorizationBySmsEnabled");
        /// <summary>
        /// The value is a count of hours; turning it into a duration or expiry time is the caller's
        /// job.
        /// </summary>
        public uint PendingInvoicesValidityHours() => _configService.GetUIntValue("PendingInvoicesValidityHours");

        public string FaqQuestionsText() => _configService.GetStringValue("FaqQuestionsText");

        public string ContactCallTopicNotLoggedText() => _configService.GetStringValue("ContactCallTopicNotLoggedText");

        public string LoginAlertTypes() => _configService.GetStringValue("LoginAlertTypes");

        /// <summary>
        /// List values like this one are returned as raw strings; callers parse them.
        /// </summary>
        public string BlackListedCustomerCodesList() => _configService.GetStringValue("BlackListedCustomerCodesList");

        public string LogInBonusInfoText() => _configService.GetStringValue("LogInBonusInfoText");
        public string SignUpBonusInfoText() => _configService.GetStringValue("SignUpBonusInfoText");

        public bool IsQuickLoginShortenPathActive() => _configService.GetBooleanValue("IsQuickLoginShortenPathActive");

        public string OneTimePackagesFilter() => _configService.GetStringValue("OneTimePackagesFilter");

        /// <summary>
        /// The full-screen and animation limits are read from separate keys, so each can be changed
        /// without affecting the other.
        /// </summary>
        public uint DiscountFullScreenInformMaxCyclesLimit() => _configService.GetUIntValue("DiscountFullScreenInformMaxCyclesLimit");

        public uint DiscountAnimationInformMaxCyclesLimit() => _configService.GetUIntValue("DiscountAnimationInformMaxCyclesLimit");

        public bool IsDiscountFeatureEnabled() => _configService.GetBooleanValue("IsDiscountFeatureEnabled");

        public string RegistrationConsultantOptionsText() => _configService.GetStringValue("RegistrationConsultantOptionsText");

        public string RegistrationConsultantAvailability() => _configService.GetStringValue("RegistrationConsultantAvailability");

        /// <summary>
        /// The chat flag and the chat URL below are read separately; this class does not tie the
        /// URL to the flag, so a URL can be present while the flag is off.
        /// </summary>
        public bool IsChatEnabled() => _configService.GetBooleanValue("IsChatEnabled");

        public string ChatUrl() => _configService.GetStringValue("ChatUrl");

        public bool IsChatCloserEnabled() => _configService.GetBooleanValue("IsChatCloserEnabled");
        /// <summary>
        /// Not-logged-in users have their own flag, read independently of the general chat closer
        /// flag above.
        /// </summary>
        public bool IsChatCloserEnabledForNotLogged() => _configService.GetBooleanValue("IsChatCloserEnabledForNotLogged");
        public bool IsFeatureManageVasPackagesEnabled() => _configService.GetBooleanValue("IsFeatureManageVasPackagesEnabled");
        public bool IsNewLoginFlow() => _configService.GetBooleanValue("IsNewLoginFlow");

        public bool IsChangeAccountFallbackEnabled() => _configService.GetBooleanValue("IsChangeAccountFallbackEnabled");

        /// <summary>
        /// A count of days; how it is compared with the last fallback run is decided outside this
        /// class.
        /// </summary>
        public uint MaxDaysSinceChangeAccountFallbackExecution() => _configService.GetUIntValue("MaxDaysSinceChangeAccountFallbackExecution");

        /// <summary>
        /// Read as milliseconds into a uint, so the largest possible delay is 4294967295 ms, about
        /// 49.7 days (4294967295 / 86400000 ≈ 49.71).
        /// </summary>
        public uint RefreshDelayInMilliSeconds() => _configService.GetUIntValue("RefreshDelayInMilliSeconds");

        /// <summary>
        /// Always returns an empty string and never reads Remote Config.
        /// </summary>
        public string ActionButtonIdentifiers() => string.Empty;

        public string PrepaidTopupBonusesText() => _configService.GetStringValue("PrepaidTopupBonusesText");

        public string PrepaidTopupLink() => _configService.GetStringValue("PrepaidTopupLink");

        /// <summary>
        /// The method name differs from its key, "PrepaidTopupWithoutParametersAction". Renaming
        /// either one must keep this mapping.
        /// </summary>
        public string RechargeServiceWithoutParametersAction() => _configService.GetStringValue("PrepaidTopupWithoutParametersAction");

        /// <summary>
        /// Both versions come back as text; comparing them with the installed version happens
        /// outside this class.
        /// </summary>
        public string RecommendedUpdateVersion() => _configService.GetStringValue("RecommendedUpdateVersion");

        public string RequiredUpdateVersion() => _configService.GetStringValue("RequiredUpdateVersion");

        /// <summary>
        /// The key read here does not match the method name, so renaming the method leaves the key
        /// unchanged, and a search by method name will not find the key.
        /// </summary>
        public string GaltaNixiOSUrl() => _configService.GetStringValue("MyOrangeiOSUrl");

        /// <summary>
        /// Same kind of name mismatch as the iOS URL getter above, and the two keys do not share a
        /// common prefix, so neither can be derived from the other.
        /// </summary>
        public string GaltaNixAndroidUrl() => _configService.GetStringValue("MyCyrovikAndroidUrl");

        public string ApiCacheParameters() => _configService.GetStringValue("ApiCacheParameters");

        public string SohoSegments() => _configService.GetStringValue("SohoSegments");

        public string SegmentsBlacklist() => _configService.GetStringValue("SegmentsBlacklist");

        public string ContactTabName() => _configService.GetStringValue("ContactTabName");

        public string DeviceNameDictionary() => _configService.GetStringValue("DeviceNameDictionary");

        public string BlueMediaPrivacyPolicyUrl() => _configService.GetStringValue("BlueMediaPrivacyPolicyUrl");

        public string BlueMediaRechargeRegulationsUrl() => _configService.GetStringValue("BlueMediaRechargeRegulationsUrl");

        /// <summary>
        /// Although the name reads like a switch, this is a text value and not a flag; callers must
        /// interpret the string.
        /// </summary>
        public string ForceRedirectWebView() => _configService.GetStringValue("ForceRedirectWebView");
        public string GiftServiceIdsWithoutValidationAndDetails() => _configService.GetStringValue("GiftServiceIdsWithoutValidationAndDetails");

        public string DispositionsActionDescriptor() => _configService.GetStringValue("DispositionsActionDescriptor");

        /// <summary>
        /// The default recharge amount comes back as an unsigned number; this code does not state
        /// its unit.
        /// </summary>
        public uint RechargeDefaultValue() => _configService.GetUIntValue("RechargeDefaultValue");

        public bool AreDispositionsEnabled() => _configService.GetBooleanValue("AreDispositionsEnabled");

        public string ChatCloserUrl() => _configService.GetStringValue("ChatCloserUrl");

        public bool IsSmeChatCloserEnabled() => _configService.GetBooleanValue("IsSmeChatCloserEnabled");

        public string DiagnosticsActionDescriptor() => _configService.GetStringValue("DiagnosticsActionDescriptor");

        public bool IsDiagnosticsWebViewAvailable() => _configService.GetBooleanValue("IsDiagnosticsWebViewAvailable");

        public bool IsSpeedTestAvailable() => _configService.GetBooleanValue("IsSpeedTestAvailable");

        public bool IsDiagnosticsWebViewForFixAvailable() => _configService.GetBooleanValue("IsDiagnosticsWebViewForFixAvailable");

        public bool IsMsPushEnabled() => _configService.GetBooleanValue("IsMsPushEnabled");

        public bool IsContractDocumentsFeatureEnabled() => _configService.GetBooleanValue("IsContractDocumentsFeatureEnabled");

        public string InactivityFeeInfoUrl() => _configService.GetStringValue("InactivityFeeInfoUrl");

        public string NetflixInformationUrl() => _configService.GetStringValue("NetflixInformationUrl");
        public string ActionPremiumPortalSupportLink() => _configService.GetStringValue("ActionPremiumPortalSupportLink");

        public string ActionFleetManagerLink() => _configService.GetStringValue("ActionFleetManagerLink");

        public string PrepaidTopUpBonusInfoText() => _configService.GetStringValue("PrepaidTopUpBonusInfoText");

        public string PrepaidTopupTabsText() => _configService.GetStringValue("PrepaidTopupTabsText");

        public string UnlimitedPrepaidDashboardInfo() => _configService.GetStringValue("UnlimitedPrepaidDashboardInfo");

        public bool IsMyIdRegistrationEnabled() => _configService.GetBooleanValue("IsMyIdRegistrationEnabled");

        public bool ShowDiagnosticsInContactInsteadOfMenu() => _configService.GetBooleanValue("ShowDiagnosticsInContactInsteadOfMenu");

        public string GhostAutoSwipeType() => _configService.GetStringValue("GhostAutoSwipeType");

        public string NotAcceptedContractAutoSwipeType() => _configService.GetStringValue("NotAcceptedContractAutoSwipeType");
        public string HelpButtonToWebView() => _configService.GetStringValue("HelpButtonToWebView");

        public string HelpRenewalTextButton() => _configService.GetStringValue("HelpRenewalTextButton");

        public string PrepaidBalancesNameToHide() => _configService.GetStringValue("PrepaidBalancesNameToHide");

        public bool IsOrderDispositionsLocked() => _configService.GetBooleanValue("IsOrderDispositionsLocked");

        /// <summary>
        /// New settings follow the same one-line pattern: a method that forwards a fixed key to the
        /// matching typed getter of the service.
        /// </summary>
        public bool IsPaymentsHistoryEnabled() => _configService.GetBooleanValue("IsPaymentsHistoryEnabled");
    }
}
