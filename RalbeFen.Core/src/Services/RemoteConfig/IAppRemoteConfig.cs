using System.Threading.Tasks;

namespace RalbeFen.Core.Services.RemoteConfig
{
    /// <summary>
    /// Read-only access to remotely managed app settings; FetchRemoteConfig loads the values the
    /// other members return.
    /// </summary>
    public interface IAppRemoteConfig
    {
        Task FetchRemoteConfig();

        bool IsNativeShopEnabled();

        bool IsMaintenanceModeEnabled();

        string MaintenanceModeMessageText();

        /// <summary>
        /// Checks if the maintenance mode light is enabled in the backend
        /// Uses fresh data
        /// </summary>
        bool IsMaintenanceModeLightEnabled();

        /// <summary>
        /// Returns the message for maintenance mode light
        /// Uses fresh data
        /// </summary>
        string MaintenanceModeLightMessageText();

        /// <summary>
        /// Returns the title for maintenance mode light
        /// Uses fresh data
        /// </summary>
        string MaintenanceModeLightTitleText();

        /// <summary>
        /// Returns the list of blocked services
        /// Uses fresh data
        /// </summary>
        string MaintenanceModeLightBlockedServiceNames();

        /// <summary>
        /// Returned as uint, so it can never be negative.
        /// </summary>
        uint RetentionPeriod();

        string ErrorReportingEmail();

        string FeedbackEmail();

        /// <summary>
        /// Read together with ShowAppRateSuggestionAfterErrorFreeSessions when deciding whether to
        /// suggest rating the app.
        /// </summary>
        uint ShowAppRateSuggestionAfterErrorFreeDays();

        uint ShowAppRateSuggestionAfterErrorFreeSessions();

        /// <summary>
        /// Gets the number of days when app rate suggestion for user that finished rating should appear again.
        /// </summary>
        /// <returns>The number of days after a pop-up will be shown for user that will confirm his finish.</returns>
        uint ShowFinishedAppRateSuggestionAgainAfterDays();

        /// <summary>
        /// Gets the number of days when app rate suggestion for user that discarded rating should appear again.
        /// </summary>
        /// <returns>The number of days after a pop-up will be shown for user that will discard pop-up.</returns>
        uint ShowDiscardedAppRateSuggestionAgainAfterDays();

        string PolicyUrlForOneClick();

        string PolicyUrlForApp();

        string PolicyUrlForPrivacy();

        string GhostActionShopNavigation();

        string GhostActionShopNavigationB2B();

        /// <summary>
        /// Returns the default url parameters configuration for Shop / Default URL.
        /// </summary>
        /// <returns>Default url parameter configuration of Shop / Default.</returns>
        string DefaultUrlParameters();

        /// <summary>
        /// Returns the url parameters configuration for Shop.
        /// </summary>
        /// <returns>URL parameters configuration for Shop.</returns>
        string ShopUrlParameters();

        /// <summary>
        /// Returns the url parameters configuration for Shop B2B.
        /// </summary>
        /// <returns>URL parameters configuration for Shop B2B.</returns>
        string ShopUrlParametersB2B();

        /// <summary>
        /// Returns the url parameters configuration for Ghosts.
        /// </summary>
        /// <returns>URL parameters configuration for Ghost.</returns>
        string GhostUrlParameters();

        /// <summary>
        /// Returns the url parameters configuration for Discover.
        /// </summary>
        /// <returns>URL parameters configuration for Discover.</returns>
        string DiscoverUrlParameters();

        /// <summary>
        /// Returns the url parameters configuration for recommended content in Discover.
        /// </summary>
        /// <returns>URL parameters configuration for recommended content in Discover.</returns>
        string DiscoverRecommendedUrlParameters();

        /// <summary>
        /// Returned as raw text; callers parse it themselves.
        /// </summary>
        string PrepaidTopupBonusesText();

        string PrepaidTopupLink();

        string RechargeServiceWithoutParametersAction();

        string ContactCallPostpaidTopicsText();

        string ContactCallPrepaidTopicsText();

        string ContactCallFixTopicsText();

        string ContactCallOfferTopicText();

        string ContactCallOfferTopicTextB2B();

        /// <summary>
        /// The recommended and required update versions are returned as strings and compared by
        /// their callers.
        /// </summary>
        string RecommendedUpdateVersion();

        string RequiredUpdateVersion();

        string GaltaNixiOSUrl();

        string GaltaNixAndroidUrl();

        /// <summary>
        /// Returned as a single string, which callers parse into a set of VAS entries.
        /// </summary>
        string VasesToHide();

        string NotAllowedParameterVasesToHide();

        string InactiveVasesToHide();

        string VasesWithoutChangeButton();

        string VasPackagesToHide();

        string StoresLink();

        string ForumLink();

        string PaymentsChannelId();

        bool IsAuthorizationBySmsEnabled();

        /// <summary>
        /// Validity is given in hours.
        /// </summary>
        uint PendingInvoicesValidityHours();

        string FaqQuestionsText();

        string LoginAlertTypes();

        string ContactCallTopicNotLoggedText();

        /// <summary>
        /// Returns BlackListedCustomerCodesList information.
        /// </summary>
        /// <returns>String with BlackListedCustomerCodesList information.</returns>
        string BlackListedCustomerCodesList();

        string LogInBonusInfoText();

        string SignUpBonusInfoText();

        bool IsQuickLoginShortenPathActive();

        string OneTimePackagesFilter();

        /// <summary>
        /// Caps how many cycles the full-screen discount notice is shown.
        /// </summary>
        uint DiscountFullScreenInformMaxCyclesLimit();

        uint DiscountAnimationInformMaxCyclesLimit();

        bool IsDiscountFeatureEnabled();

        string RegistrationConsultantOptionsText();

        string RegistrationConsultantAvailability();

        bool IsChangeAccountFallbackEnabled();

        /// <summary>
        /// Limit used together with IsChangeAccountFallbackEnabled.
        /// </summary>
        uint MaxDaysSinceChangeAccountFallbackExecution();

        /// <summary>
        /// Cache settings are returned as raw text.
        /// </summary>
        string ApiCacheParameters();

        string SohoSegments();

        string SegmentsBlacklist();

        /// <summary>
        /// Delay is given in milliseconds, unlike the day-based and hour-based settings.
        /// </summary>
        uint RefreshDelayInMilliSeconds();

        string ActionButtonIdentifiers();

        string ContactTabName();

        string DeviceNameDictionary();

        string BlueMediaPrivacyPolicyUrl();

        string BlueMediaRechargeRegulationsUrl();

        string ForceRedirectWebView();

        string GiftServiceIdsWithoutValidationAndDetails();

        /// <summary>
        /// Action descriptor returned as text.
        /// </summary>
        string DispositionsActionDescriptor();

        /// <summary>
        /// Gets recharge default value.
        /// </summary>
        /// <returns> Recharge default value.</returns>
        uint RechargeDefaultValue();

        bool AreDispositionsEnabled();

        string ChatCloserUrl();

        bool IsSmeChatCloserEnabled();

        bool IsChatEnabled();

        string ChatUrl();

        bool IsChatCloserEnabled();

        bool IsChatCloserEnabledForNotLogged();

        bool IsFeatureManageVasPackagesEnabled();

        bool IsNewLoginFlow();

        string DiagnosticsActionDescriptor();

        bool IsDiagnosticsWebViewAvailable();

        bool IsSpeedTestAvailable();

        bool IsDiagnosticsWebViewForFixAvailable();

        bool IsMsPushEnabled();

        bool IsContractDocumentsFeatureEnabled();

        string InactivityFeeInfoUrl();

        string NetflixInformationUrl();

        string ActionPremiumPortalSupportLink();

        string ActionFleetManagerLink();

        string PrepaidTopUpBonusInfoText();

        /// <summary>
        /// Tab configuration returned as raw text.
        /// </summary>
        string PrepaidTopupTabsText();

        string UnlimitedPrepaidDashboardInfo();

        bool IsMyIdRegistrationEnabled();

        bool ShowDiagnosticsInContactInsteadOfMenu();

        string GhostAutoSwipeType();

        string NotAcceptedContractAutoSwipeType();

        string HelpButtonToWebView();

        string HelpRenewalTextButton();

        string PrepaidBalancesNameToHide();

        /// <summary>
        /// Refers to order dispositions; AreDispositionsEnabled is a separate setting.
        /// </summary>
        bool IsOrderDispositionsLocked();

        bool IsPaymentsHistoryEnabled();
    }
}
