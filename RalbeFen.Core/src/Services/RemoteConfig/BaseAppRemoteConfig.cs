/*
 * Abstract contract for app settings read from remote configuration: one asynchronous fetch plus
 * synchronous getters for maintenance mode, app rating timing, policy and shop links, URL
 * parameters, contact texts, update versions and feature switches. Subclasses supply both the
 * fetching and the value of each setting. Values are returned only as strings, bools or uints, and
 * this class does no parsing or validation of them.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.RemoteConfig
{
    public abstract class BaseAppRemoteConfig
    {
        /// <summary>
        /// The only asynchronous member. The class itself does not tie the getters to it, so any
        /// order between fetching and reading is left to the subclass.
        /// </summary>
        public abstract Task FetchRemoteConfig();

        public abstract bool IsMaintenanceModeEnabled();

        public abstract string MaintenanceModeMessageText();

        public abstract bool IsMaintenanceModeLightEnabled();

        public abstract string MaintenanceModeLightMessageText();

        public abstract string MaintenanceModeLightBlockedServiceNames();

        /// <summary>
        /// Numeric settings return uint, so they can never be negative, and zero is the lowest
        /// value a subclass can report.
        /// </summary>
        public abstract uint RetentionPeriod();

        public abstract string ErrorReportingEmail();

        public abstract string FeedbackEmail();

        public abstract uint ShowAppRateSuggestionAfterErrorFreeDays();

        public abstract uint ShowAppRateSuggestionAfterErrorFreeSessions();

        public abstract uint ShowFinishedAppRateSuggestionAgainAfterDays();

        public abstract uint ShowDiscardedAppRateSuggestionAgainAfterDays();

        /// <summary>
        /// Feature flags like this one are plain bools. VasItemsFactory passes this getter as the
        /// can-execute check of its package change command, so the flag is read again on each
        /// check.
        /// </summary>
        public abstract bool IsFeatureManageVasPackagesEnabled();

        public abstract string PolicyUrlForOneClick();

        public abstract string PolicyUrlForApp();

        public abstract string PolicyUrlForPrivacy();

        public abstract string GhostActionShopNavigation();

        public abstract string GhostActionShopNavigationB2B();

        public abstract string DefaultUrlParameters();

        public abstract string ShopUrlParameters();

        public abstract string GhostUrlParameters();

        public abstract string DiscoverUrlParameters();

        public abstract string DiscoverRecommendedUrlParameters();

        public abstract string PrepaidTopupBonusesText();

        public abstract string PrepaidTopupLink();

        public abstract string RechargeServiceWithoutParametersAction();

        public abstract bool IsFeatureQuickLoginEnabled();

        public abstract string ContactCallPostpaidTopicsText();

        public abstract string ContactCallPrepaidTopicsText();

        public abstract string ContactCallFixTopicsText();

        public abstract string ContactCallOfferTopicText();

        public abstract string ContactCallOfferTopicTextB2B();

        /// <summary>
        /// Both update versions are returned as raw strings, and no version comparison happens in
        /// this class.
        /// </summary>
        public abstract string RecommendedUpdateVersion();
        
        public abstract string RequiredUpdateVersion();

        public abstract string GaltaNixiOSUrl();

        public abstract string GaltaNixAndroidUrl();

        /// <summary>
        /// Each hide list arrives as a single string, and this class does not define how the items
        /// are separated.
        /// </summary>
        public abstract string VasesToHide();

        public abstract string VasesWithoutChangeButton();

        public abstract string VasPackagesToHide();

        public abstract string StoresLink();

        public abstract string ForumLink();

        public abstract string PaymentsChannelId();

        public abstract bool IsAuthorizationBySmsEnabled();

        public abstract uint PendingInvoicesValidityHours();

        public abstract string FaqQuestionsText();

        public abstract string ChatUrl();

        public abstract string ActionLargeB2BLoginLink();

        public abstract string LoginAlertTypes();

        public abstract string ContactCallTopicNotLoggedText();

        public abstract string BlackListedCustomerCodesList();

        public abstract string LogInBonusInfoText();
        
        public abstract string SignUpBonusInfoText();

        public abstract bool IsQuickLoginShortenPathActive();

        public abstract string OneTimePackagesFilter();

        public abstract bool IsNewLoginFlow();

        public abstract bool IsBlikOneClickEnabled();

        public abstract string RegistrationConsultantOptionsText();

        public abstract string RegistrationConsultantAvailability();

        public abstract bool IsChatEnabled();

        public abstract bool IsChangeAccountFallbackEnabled();

        public abstract uint MaxDaysSinceChangeAccountFallbackExecution();

        public abstract string ApiCacheParameters();

        public abstract uint AvatarViewType();

        public abstract string SohoSegments();

        public abstract string SegmentsBlacklist();

        public abstract uint RefreshDelayInMilliSeconds();

        public abstract string ActionButtonIdentifiers();

        public abstract bool IsActiveAndroidInAppReviewTests();

        public abstract string ContactTabName();

        protected void PrintAppRemoteConfigParameters()
        {
        }
    }
}
