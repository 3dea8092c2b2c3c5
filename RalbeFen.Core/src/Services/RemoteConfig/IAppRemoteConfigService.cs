/*
 * Declares the contract through which the app reads remotely supplied settings: feature switches,
 * texts, links, numeric limits, support topics and URL parameter maps. Every member except
 * FetchRemoteConfig is a synchronous getter with no arguments, so a caller cannot ask a getter for
 * fresh data. FetchRemoteConfig is the only member that returns a Task, and that Task carries no
 * value. The getters therefore give out whatever the implementation holds at the time of the call,
 * and refreshing that state is a separate, awaitable step.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Contact.Support;
using RalbeFen.Core.Model.DeviceInfo;
using RalbeFen.Core.Model.Faq;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.RemoteConfig;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;
using RalbeFen.Core.Model.Cache;
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.Model.Push;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Model.Contact;

namespace RalbeFen.Core.Services.RemoteConfig
{
    public interface IAppRemoteConfigService
    {
        bool IsNativeShopEnabled();

        bool IsMaintenanceModeEnabled();

        string MaintenanceModeMessage();

        bool IsMaintenanceModeLightEnabled();

        string MaintenanceModeLightMessage();

        string MaintenanceModeLightTitleText();

        /// <summary>
        /// Returned as an IList, so callers get indexed access and can check membership against
        /// service names.
        /// </summary>
        IList<string> GetMaintenanceModeLightBlockedServiceNames();

        /// <summary>
        /// A uint, so a negative retention value cannot be expressed. The unit is left to the
        /// implementation.
        /// </summary>
        uint RetentionPeriod();

        string ErrorReportingEmail();

        string FeedbackEmail();

        /// <summary>
        /// The error-free days and error-free sessions thresholds come from two separate getters.
        /// Whoever calls them decides how the two combine.
        /// </summary>
        uint ShowAppRateSuggestionAfterErrorFreeDays();

        uint ShowAppRateSuggestionAfterErrorFreeSessions();

        /// <summary>
        /// Finished and discarded rate suggestions have separate re-show delays, so the two
        /// outcomes can be spaced differently.
        /// </summary>
        uint ShowFinishedAppRateSuggestionAgainAfterDays();

        uint ShowDiscardedAppRateSuggestionAgainAfterDays();

        string PolicyUrlForOneClick();

        string PolicyUrlForApp();

        string PolicyUrlForPrivacy();

        ActionDescriptor GhostActionShopNavigation();

        ActionDescriptor GhostActionShopNavigationB2B();

        IEnumerable<SupportClick2CallTopic> ContactCallPostpaidTopics();

        IEnumerable<SupportClick2CallTopic> ContactCallPrepaidTopics();

        IEnumerable<SupportClick2CallTopic> ContactCallFixTopics();

        IEnumerable<FaqQuestion> FaqQuestions();

        IEnumerable<string> VasesToHide();

        IEnumerable<string> NotAllowedParameterVasesToHide();

        IEnumerable<string> InactiveVasesToHide();

        IEnumerable<string> VasesWithoutChangeButton();

        IEnumerable<string> VasPackagesToHide();

        SupportClick2CallTopic ContactCallOfferTopic();

        SupportClick2CallTopic ContactCallOfferTopicB2B();

        IEnumerable<PrepaidTopupBonuses> RechargeServiceBonuses();

        string RechargeServiceLink();

        ActionDescriptor RechargeServiceWithoutParametersAction();

        /// <summary>
        /// Versions are plain strings, so any comparison with the installed version is done outside
        /// this contract.
        /// </summary>
        string RecommendedUpdateVersion();

        string RequiredUpdateVersion();

        string GaltaNixiOSUrl();

        string GaltaNixAndroidUrl();

        string StoresLink();

        string ForumLink();

        string PaymentsChannelId();

        bool IsAuthorizationBySmsEnabled();

        uint PendingInvoicesValidityHours();

        /// <summary>
        /// Each URL parameter getter returns a mutable Dictionary. If an implementation hands out a
        /// shared instance, a caller that adds entries changes what later readers see.
        /// </summary>
        Dictionary<string, string> DefaultUrlParameters();

        Dictionary<string, string> ShopUrlParameters();

        Dictionary<string, string> ShopUrlParametersB2B();

        Dictionary<string, string> GhostUrlParameters();

        Dictionary<string, string> DiscoverUrlParameters();

        Dictionary<string, string> DiscoverRecommendedUrlParameters();

        string ChatCloserUrl();

        bool IsSmeChatCloserEnabled();

        bool IsChatEnabled();

        string ChatUrl();

        bool IsChatCloserEnabled();

        bool IsChatCloserEnabledForNotLogged();

        bool IsFeatureManageVasPackagesEnabled();

        bool IsNewLoginFlow();

        bool IsQuickLoginShortenPathActive();

        IEnumerable<OneTimePackageQuickItemFilter> OneTimePackagesFilter();

        /// <summary>
        /// This is the only asynchronous member. Awaiting it is how a caller knows an update
        /// attempt has finished before it reads the getters.
        /// </summary>
        Task FetchRemoteConfig();

        SupportClick2CallTopic ContactCallTopicNotLogged();

        IEnumerable<LoginAlertType> LoginAlertTypes();

        IEnumerable<string> BlackListedCustomerCodesList();

        bool IsDiscountFeatureEnabled();

        uint DiscountFullScreenInformMaxCyclesLimit();

        uint DiscountAnimationInformMaxCyclesLimit();

        TextInfo LocalizedLogInBonusInfo();

        TextInfo LocalizedSignUpBonusInfo();

        List<RegistrationConsultantOption> RegistrationConsultantOptions();

        List<Day> RegistrationConsultantAvailability();

        bool IsChangeAccountFallbackEnabled();

        uint MaxDaysSinceChangeAccountFallbackExecution();

        /// <summary>
        /// Maps a string key to its cache settings, so each key can carry its own cache rules.
        /// </summary>
        Dictionary<string, CacheRemoteConfig> ApiCacheParameters();

        List<Segment> SohoSegments();

        List<Segment> SegmentsBlacklist();

        /// <summary>
        /// A uint, so the delay cannot be negative.
        /// </summary>
        uint RefreshDelayInMilliSeconds();

        IEnumerable<ActionButtonIdentifier> ActionButtonIdentifiers();

        string ContactTabName();

        DeviceInfo GetDeviceInfo();

        string BlueMediaPrivacyPolicyUrl();

        string BlueMediaRechargeRegulationsUrl();

        ForceRedirectWebView ForceRedirectWebView();

        IEnumerable<string> GiftServiceIdsWithoutValidationAndDetails();

        ActionDescriptor DispositionsActionDescriptor();

        bool AreDispositionsEnabled();

        uint GetRechargeDefaultValue();

        ActionDescriptor DiagnosticsActionDescriptor();

        bool IsDiagnosticsWebViewAvailable();

        bool IsSpeedTestAvailable();

        bool IsDiagnosticsWebViewForFixAvailable();

        bool IsMsPushEnabled();

        bool IsContractDocumentsFeatureEnabled();

        string InactivityFeeInfoUrl();

        string NetflixInformationUrl();

        ActionDescriptor ActionPremiumPortalSupportLink();

        ActionDescriptor ActionFleetManagerLink();

        string PrepaidTopUpBonusInfo();

        PrepaidTopUpConfiguration RechargeTabs();

        RichTextConfig UnlimitedPrepaidDashboardInfo();

        bool IsMyIdRegistrationEnabled();

        bool ShowDiagnosticsInContactInsteadOfMenu();

        AutoSwipeType GhostAutoSwipeType();

        AutoSwipeType NotAcceptedContractAutoSwipeType();

        GoToWebViewItem HelpButtonToWebView();

        string HelpRenewalTextButton();

        /// <summary>
        /// Returned as a HashSet, so membership checks against balance names are constant time and
        /// duplicates collapse.
        /// </summary>
        HashSet<string> PrepaidBalancesNameToHide();

        bool IsOrderDispositionsLocked();

        bool IsPaymentsHistoryEnabled();
    }
}
