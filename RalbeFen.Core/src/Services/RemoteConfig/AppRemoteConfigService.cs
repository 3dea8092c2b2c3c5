/*
 * Wraps the raw remote configuration store. Flags, counts and URLs are passed straight through,
 * while settings held as JSON strings are turned into typed objects, lists, sets and dictionaries.
 * Every getter goes back to the store and parses again on each call, so nothing is cached here and
 * results reflect the store's current values. Most parsers turn a blank setting into an empty
 * collection or a new object, and a few return null. Multi-language values go to
 * MultiLanguageJsonConverter without that blank check. FetchRemoteConfig refreshes the store and
 * publishes a refresh for MaintenanceModeViewModel when maintenance mode turns off, and
 * GetCacheConfigFromRemoteConfig lets remote settings replace API cache lifetimes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Cache;
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Model.Contact.Support;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.Model.DeviceInfo;
using RalbeFen.Core.Model.Faq;
using RalbeFen.Core.Model.Push;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.RemoteConfig;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Core.ViewModel.Utils;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Cache;

namespace RalbeFen.Core.Services.RemoteConfig
{
    /// <summary>
    /// One instance serves both the app-facing config interface and the cache-configuration
    /// interface, so both read the same store.
    /// </summary>
    public class AppRemoteConfigService : IAppRemoteConfigService, IManageRemoteCacheService
    {
        /// <summary>
        /// Holds the raw setting values. Every getter in this class reads through it, and
        /// FetchRemoteConfig refreshes it.
        /// </summary>
        private readonly IAppRemoteConfig _remoteConfig;
        /// <summary>
        /// Used only by FetchRemoteConfig, to announce that maintenance mode has been switched off.
        /// </summary>
        private readonly IMvxMessenger _messenger;
        
        public AppRemoteConfigService(IAppRemoteConfig remoteConfig, IMvxMessenger messenger)
        {
            _remoteConfig = remoteConfig;
            _messenger = messenger;
        }

        /// <summary>
        /// Boolean, numeric and plain string getters like this one return the store's value with no
        /// conversion or defaulting.
        /// </summary>
        public bool IsNativeShopEnabled()
        {
            return _remoteConfig.IsNativeShopEnabled();
        }
        
        public bool IsMaintenanceModeEnabled()
        {
            return _remoteConfig.IsMaintenanceModeEnabled();
        }

        public string MaintenanceModeMessage()
        {
            // Unlike the list and object getters, this one does no blank check before parsing. The
            // text goes straight to the multi-language converter.
            return BuildMultiLanguageObjectFromJson<string>(_remoteConfig.MaintenanceModeMessageText());
        }
        public bool IsMaintenanceModeLightEnabled()
        {
            return _remoteConfig.IsMaintenanceModeLightEnabled();
        }

        /// <summary>
        /// Same result as IsMaintenanceModeLightEnabled; both read the same store flag.
        /// </summary>
        public bool IsMaintenanceModeLight() => IsMaintenanceModeLightEnabled();

        /// <summary>
        /// An entry for the request name in ApiCacheParameters replaces the lifetime; the strategy stays.
        /// </summary>
        public CacheConfig GetCacheConfigFromRemoteConfig(string urlName, CacheConfig currentCacheConfig)
        {
            // Example: an entry "X" with CacheLifeTimeMinutes 30 and a current config with
            // strategy S and lifetime 5 give new CacheConfig(S, 30). If the current config is
            // null, the strategy falls back to NewIfNotCached. A null urlName, or no entry for it,
            // returns currentCacheConfig unchanged, even when it is null. The parameter dictionary
            // is parsed again on every call.
            return urlName != null && ApiCacheParameters().TryGetValue(urlName, out var remote)
                ? new CacheConfig(currentCacheConfig?.DataStrategy ?? DataStrategy.NewIfNotCached, remote.CacheLifeTimeMinutes)
                : currentCacheConfig;
        }

        public string MaintenanceModeLightMessage()
        {
            return BuildMultiLanguageObjectFromJson<string>(_remoteConfig.MaintenanceModeLightMessageText());
        }

        public string MaintenanceModeLightTitleText()
        {
            return BuildMultiLanguageObjectFromJson<string>(_remoteConfig.MaintenanceModeLightTitleText());
        }

        public IList<string> GetMaintenanceModeLightBlockedServiceNames()
        {
            // A blank setting gives an empty list, so callers can iterate without a null check.
            return BuildListFromJson<string>(_remoteConfig.MaintenanceModeLightBlockedServiceNames());
        }

        public IEnumerable<OneTimePackageQuickItemFilter> OneTimePackagesFilter()
        {
            return BuildListFromJson<OneTimePackageQuickItemFilter>(_remoteConfig.OneTimePackagesFilter());
        }

        public async Task FetchRemoteConfig()
        {
            // Read before the fetch so it can be compared with the value read after it.
            var oldIsMaintenanceModeEnabled = IsMaintenanceModeEnabled();

            // Must finish before the second read, otherwise the comparison would see the old
            // values.
            await _remoteConfig.FetchRemoteConfig();
            
            PrintAppRemoteConfigParameters();
            
            var newIsMaintenanceModeEnabled = IsMaintenanceModeEnabled();
            // Switching maintenance mode on publishes nothing here; only the on-to-off change
            // below sends a message.
            if (newIsMaintenanceModeEnabled != oldIsMaintenanceModeEnabled)
            {
                // If MaintenanceMode gets disabled, then refresh MaintenanceModeViewModel page.
                if (!newIsMaintenanceModeEnabled)
                {
                    // The message names this service as sender and the view model type that should
                    // refresh.
                    _messenger.Publish(new RefreshMessage(this, typeof(MaintenanceModeViewModel)));
                }
            }
        }

        public uint RetentionPeriod()
        {
            return _remoteConfig.RetentionPeriod();
        }
        
        public string ErrorReportingEmail()
        {
            return _remoteConfig.ErrorReportingEmail();
        }

        public string FeedbackEmail()
        {
            return _remoteConfig.FeedbackEmail();
        }
        
        public uint ShowAppRateSuggestionAfterErrorFreeDays()
        {
            return _remoteConfig.ShowAppRateSuggestionAfterErrorFreeDays();
        }
        
        public uint ShowAppRateSuggestionAfterErrorFreeSessions()
        {
            return _remoteConfig.ShowAppRateSuggestionAfterErrorFreeSessions();
        }

        public uint ShowFinishedAppRateSuggestionAgainAfterDays()
        {
            return _remoteConfig.ShowFinishedAppRateSuggestionAgainAfterDays();
        }

        public uint ShowDiscardedAppRateSuggestionAgainAfterDays()
        {
            return _remoteConfig.ShowDiscardedAppRateSuggestionAgainAfterDays();
        }

        public string PolicyUrlForOneClick()
        {
            return _remoteConfig.PolicyUrlForOneClick();
        }

        public string PolicyUrlForApp()
        {
            return _remoteConfig.PolicyUrlForApp();
        }
        
        public string PolicyUrlForPrivacy()
        {
            return _remoteConfig.PolicyUrlForPrivacy();          
        }
        
        public string RechargeServiceLink()
        {
            return _remoteConfig.PrepaidTopupLink();
        }
        
        public ActionDescriptor RechargeServiceWithoutParametersAction()
        {
            // A blank setting yields an empty ActionDescriptor rather than null; see
            // BuildGhostActionDescriptor.
            return BuildGhostActionDescriptor(_remoteConfig.RechargeServiceWithoutParametersAction());
        }
        
        public SupportClick2CallTopic ContactCallTopicNotLogged()
        {
            // Returns null when the setting is blank, unlike the topic list getters, which return
            // empty lists.
            return BuildSupportClick2CallTopic(_remoteConfig.ContactCallTopicNotLoggedText());
        }
        
        public ActionDescriptor GhostActionShopNavigation()
        {
            return BuildGhostActionDescriptor(_remoteConfig.GhostActionShopNavigation());
        }

        public ActionDescriptor GhostActionShopNavigationB2B()
        {
            return BuildGhostActionDescriptor(_remoteConfig.GhostActionShopNavigationB2B());
        }

        public IEnumerable<SupportClick2CallTopic> ContactCallPostpaidTopics()
        {
            // The setting must hold a JSON array of topics. A blank one gives an empty list.
            // Malformed JSON makes JsonConvert throw, and the exception reaches the caller.
            return BuildListFromJson<SupportClick2CallTopic>(_remoteConfig.ContactCallPostpaidTopicsText());
        }

        public IEnumerable<SupportClick2CallTopic> ContactCallPrepaidTopics()
        {
            return BuildListFromJson<SupportClick2CallTopic>(_remoteConfig.ContactCallPrepaidTopicsText());
        }
        
        public IEnumerable<SupportClick2CallTopic> ContactCallFixTopics()
        {
            return BuildListFromJson<SupportClick2CallTopic>(_remoteConfig.ContactCallFixTopicsText());
        }

        public IEnumerable<string> VasesToHide()
        {
            // Each of the hide lists reads its own setting and goes through BuildListFromJson, so
            // blank means empty, not null.
            return BuildListFromJson<string>(_remoteConfig.VasesToHide());
        }

        public IEnumerable<string> NotAllowedParameterVasesToHide()
        {
            return BuildListFromJson<string>(_remoteConfig.NotAllowedParameterVasesToHide());
        }

        public IEnumerable<string> InactiveVasesToHide()
        {
            return BuildListFromJson<string>(_remoteConfig.InactiveVasesToHide());
        }

        public IEnumerable<string> VasesWithoutChangeButton()
        {
            return BuildListFromJson<string>(_remoteConfig.VasesWithoutChangeButton());
        }

        public IEnumerable<string> VasPackagesToHide()
        {
            return BuildListFromJson<string>(_remoteConfig.VasPackagesToHide());
        }

        public SupportClick2CallTopic ContactCallOfferTopic()
        {
            return BuildSupportClick2CallTopic(_remoteConfig.ContactCallOfferTopicText());
        }

        public SupportClick2CallTopic ContactCallOfferTopicB2B()
        {
            return BuildSupportClick2CallTopic(_remoteConfig.ContactCallOfferTopicTextB2B());
        }

        public IEnumerable<PrepaidTopupBonuses> RechargeServiceBonuses()
        {
            // Parsed as a JSON array of PrepaidTopupBonuses. PrepaidTopUpBonusInfo further down
            // returns its raw text without parsing.
            return BuildListFromJson<PrepaidTopupBonuses>(_remoteConfig.PrepaidTopupBonusesText());
        }

        public IEnumerable<FaqQuestion> FaqQuestions()
        {
            return BuildListFromJson<FaqQuestion>(_remoteConfig.FaqQuestionsText());
        }

        public IEnumerable<LoginAlertType> LoginAlertTypes()
        {
            return BuildListFromJson<LoginAlertType>(_remoteConfig.LoginAlertTypes());
        }

        public string RecommendedUpdateVersion()
        {
            return _remoteConfig.RecommendedUpdateVersion();
        }

        public string RequiredUpdateVersion()
        {
            return _remoteConfig.RequiredUpdateVersion();
        }
        
        public string GaltaNixiOSUrl()
        {
            return _remoteConfig.GaltaNixiOSUrl();
        }
        
        public string GaltaNixAndroidUrl()
        {
            return _remoteConfig.GaltaNixAndroidUrl();
        }

        public string StoresLink()
        {
            return _remoteConfig.StoresLink();
        }

        public string ForumLink()
        {
            return _remoteConfig.ForumLink();
        }
        
        public string PaymentsChannelId()
        {
            return _remoteConfig.PaymentsChannelId();
        }

        public bool IsAuthorizationBySmsEnabled()
        {
            return _remoteConfig.IsAuthorizationBySmsEnabled();
        }

        public uint PendingInvoicesValidityHours()
        {
            return _remoteConfig.PendingInvoicesValidityHours();
        }

        public string ChatUrl()
        {
            return _remoteConfig.ChatUrl();
        }

        public bool IsChatCloserEnabled()
        {
            return _remoteConfig.IsChatCloserEnabled();
        }

        public bool IsChatCloserEnabledForNotLogged()
        {
            return _remoteConfig.IsChatCloserEnabledForNotLogged();
        }

        public bool IsFeatureManageVasPackagesEnabled()
        {
            return _remoteConfig.IsFeatureManageVasPackagesEnabled();
        }

        public bool IsNewLoginFlow()
        {
            return _remoteConfig.IsNewLoginFlow();
        }

        public string ChatCloserUrl()
        {
            return _remoteConfig.ChatCloserUrl();
        }

        public bool IsChatEnabled()
        {
            return _remoteConfig.IsChatEnabled();
        }
        
        public bool IsSmeChatCloserEnabled()
        {
            return _remoteConfig.IsSmeChatCloserEnabled();
        }
        
        public bool IsQuickLoginShortenPathActive()
        {
            return _remoteConfig.IsQuickLoginShortenPathActive();
        }

        public Dictionary<string, string> DefaultUrlParameters()
        {
            // Expects a flat JSON object of string keys and string values; for example {"a":"1"}
            // gives one entry, a → 1. A blank setting gives an empty dictionary. Invalid JSON
            // throws out of JsonConvert.
            var defaultUrlParameters = _remoteConfig.DefaultUrlParameters();
            return string.IsNullOrWhiteSpace(defaultUrlParameters)
                ? new Dictionary<string, string>()
                : JsonConvert.DeserializeObject<Dictionary<string, string>>(defaultUrlParameters);
        }

        public Dictionary<string, string> ShopUrlParameters()
        {
            // Same pattern as DefaultUrlParameters. The B2B variant below reads a separate
            // setting, so the two never merge.
            var shopUrlParameters = _remoteConfig.ShopUrlParameters();
            return string.IsNullOrWhiteSpace(shopUrlParameters)
                ? new Dictionary<string, string>()
                : JsonConvert.DeserializeObject<Dictionary<string, string>>(shopUrlParameters);
        }

        public Dictionary<string, string> ShopUrlParametersB2B()
        {
            var shopUrlParameters = _remoteConfig.ShopUrlParametersB2B();
            return string.IsNullOrWhiteSpace(shopUrlParameters)
                ? new Dictionary<string, string>()
                : JsonConvert.DeserializeObject<Dictionary<string, string>>(shopUrlParameters);
        }

        public Dictionary<string, string> GhostUrlParameters()
        {
            // Same blank-to-empty rule as the other URL parameter getters, applied to the ghost
            // parameters setting.
            var ghostUrlParameters = _remoteConfig.GhostUrlParameters();
            return string.IsNullOrWhiteSpace(ghostUrlParameters)
                ? new Dictionary<string, string>()
                : JsonConvert.DeserializeObject<Dictionary<string, string>>(ghostUrlParameters);
        }
        
        public Dictionary<string, string> DiscoverUrlParameters()
        {
            // Discover and DiscoverRecommended read two separate settings through the same
            // blank-to-empty dictionary parsing.
            var discoverUrlParameters = _remoteConfig.DiscoverUrlParameters();
            return string.IsNullOrWhiteSpace(discoverUrlParameters)
                ? new Dictionary<string, string>()
                : JsonConvert.DeserializeObject<Dictionary<string, string>>(discoverUrlParameters);
        }

        public Dictionary<string, string> DiscoverRecommendedUrlParameters()
        {
            var discoverRecommendedUrlParameters = _remoteConfig.DiscoverRecommendedUrlParameters();
            return string.IsNullOrWhiteSpace(discoverRecommendedUrlParameters)
                ? new Dictionary<string, string>()
                : JsonConvert.DeserializeObject<Dictionary<string, string>>(discoverRecommendedUrlParameters);
        }

        public IEnumerable<string> BlackListedCustomerCodesList()
        {
            return BuildListFromJson<string>(_remoteConfig.BlackListedCustomerCodesList());
        }

        public TextInfo LocalizedLogInBonusInfo()
        {
            // Parsed through the multi-language converter with no blank check, like the other
            // localized getters.
            return BuildMultiLanguageObjectFromJson<TextInfo>(_remoteConfig.LogInBonusInfoText());
        }
        
        public TextInfo LocalizedSignUpBonusInfo()
        {
            return BuildMultiLanguageObjectFromJson<TextInfo>(_remoteConfig.SignUpBonusInfoText());
        }

        public List<RegistrationConsultantOption> RegistrationConsultantOptions()
        {
            // Returns a concrete List, so callers may add to it. A fresh list is built on every
            // call, so changes are never seen by later callers.
            return BuildListFromJson<RegistrationConsultantOption>(_remoteConfig.RegistrationConsultantOptionsText());
        }

        public List<Day> RegistrationConsultantAvailability()
        {
            return BuildListFromJson<Day>(_remoteConfig.RegistrationConsultantAvailability());
        }

        public bool IsChangeAccountFallbackEnabled()
        {
            return _remoteConfig.IsChangeAccountFallbackEnabled();
        }

        public uint MaxDaysSinceChangeAccountFallbackExecution()
        {
            return _remoteConfig.MaxDaysSinceChangeAccountFallbackExecution();
        }

        public bool IsDiscountFeatureEnabled()
        {
            return _remoteConfig.IsDiscountFeatureEnabled();
        }

        public uint DiscountFullScreenInformMaxCyclesLimit()
        {
            return _remoteConfig.DiscountFullScreenInformMaxCyclesLimit();
        }

        public uint DiscountAnimationInformMaxCyclesLimit()
        {
            return _remoteConfig.DiscountAnimationInformMaxCyclesLimit();
        }

        /// <summary>
        /// Each value is a CacheRemoteConfig keyed by request name. GetCacheConfigFromRemoteConfig
        /// reads only its CacheLifeTimeMinutes. The JSON is parsed anew on every call.
        /// </summary>
        public Dictionary<string, CacheRemoteConfig> ApiCacheParameters()
        {
            var apiCacheParameters = _remoteConfig.ApiCacheParameters();
            return string.IsNullOrWhiteSpace(apiCacheParameters)
                ? new Dictionary<string, CacheRemoteConfig>()
                : JsonConvert.DeserializeObject<Dictionary<string, CacheRemoteConfig>>(apiCacheParameters);
        }

        public uint RefreshDelayInMilliSeconds()
        {
            return _remoteConfig.RefreshDelayInMilliSeconds();
        }

        public IEnumerable<ActionButtonIdentifier> ActionButtonIdentifiers()
        {
            return BuildListFromJson<ActionButtonIdentifier>(_remoteConfig.ActionButtonIdentifiers());
        }

        public List<Segment> SohoSegments()
        {
            // Both segment lists come from separate settings, and each is empty when its setting
            // is blank.
            return BuildListFromJson<Segment>(_remoteConfig.SohoSegments());
        }

        public List<Segment> SegmentsBlacklist()
        {
            return BuildListFromJson<Segment>(_remoteConfig.SegmentsBlacklist());
        }

        public string ContactTabName()
        {
            return BuildMultiLanguageObjectFromJson<string>(_remoteConfig.ContactTabName());
        }
        
        public DeviceInfo GetDeviceInfo()
        {
            // The DeviceInfo object is built from the DeviceNameDictionary setting. A blank
            // setting gives a default DeviceInfo rather than null.
            var deviceInfo = _remoteConfig.DeviceNameDictionary();
            return string.IsNullOrWhiteSpace(deviceInfo)
                ? new DeviceInfo()
                : JsonConvert.DeserializeObject<DeviceInfo>(deviceInfo);
        }

        public string BlueMediaPrivacyPolicyUrl()
        {
            return _remoteConfig.BlueMediaPrivacyPolicyUrl();
        }

        public string BlueMediaRechargeRegulationsUrl()
        {
            return _remoteConfig.BlueMediaRechargeRegulationsUrl();
        }

        public ForceRedirectWebView ForceRedirectWebView()
        {
            var forceRedirectWebView = _remoteConfig.ForceRedirectWebView();
            // A blank setting gives a default ForceRedirectWebView, so callers get an object
            // rather than null in that case.
            return string.IsNullOrWhiteSpace(forceRedirectWebView)
                ? new ForceRedirectWebView()
                : JsonConvert.DeserializeObject<ForceRedirectWebView>(forceRedirectWebView);
        }

        public IEnumerable<string> GiftServiceIdsWithoutValidationAndDetails()
        {
            return BuildListFromJson<string>(_remoteConfig.GiftServiceIdsWithoutValidationAndDetails());
        }

        public ActionDescriptor DispositionsActionDescriptor()
        {
            // The dispositions, diagnostics, premium-portal and fleet-manager descriptors all go
            // through BuildGhostActionDescriptor and share its blank handling.
            return BuildGhostActionDescriptor(_remoteConfig.DispositionsActionDescriptor());
        }

        public bool AreDispositionsEnabled()
        {
            return _remoteConfig.AreDispositionsEnabled();
        }

        public uint GetRechargeDefaultValue()
        {
            return _remoteConfig.RechargeDefaultValue();
        }

        public ActionDescriptor DiagnosticsActionDescriptor()
        {
            return BuildGhostActionDescriptor(_remoteConfig.DiagnosticsActionDescriptor());
        }

        public bool IsDiagnosticsWebViewAvailable()
        {
            return _remoteConfig.IsDiagnosticsWebViewAvailable();
        }
        
        public bool IsSpeedTestAvailable()
        {
            return _remoteConfig.IsSpeedTestAvailable();
        }

        public bool IsDiagnosticsWebViewForFixAvailable()
        {
            return _remoteConfig.IsDiagnosticsWebViewForFixAvailable();
        }

        public bool IsMsPushEnabled()
        {
            return _remoteConfig.IsMsPushEnabled();
        }

        public bool IsContractDocumentsFeatureEnabled()
        {
            return _remoteConfig.IsContractDocumentsFeatureEnabled();
        }

        public string InactivityFeeInfoUrl()
        {
            return _remoteConfig.InactivityFeeInfoUrl();
        }
        
        public string NetflixInformationUrl()
        {
            return _remoteConfig.NetflixInformationUrl();
        }
        
        public ActionDescriptor ActionPremiumPortalSupportLink()
        {
            return BuildGhostActionDescriptor(_remoteConfig.ActionPremiumPortalSupportLink());
        }

        public ActionDescriptor ActionFleetManagerLink()
        {
            return BuildGhostActionDescriptor(_remoteConfig.ActionFleetManagerLink());
        }

        public string PrepaidTopUpBonusInfo()
        {
            // Returned as raw text, with no JSON parsing.
            return _remoteConfig.PrepaidTopUpBonusInfoText();
        }

        public PrepaidTopUpConfiguration RechargeTabs()
        {
            // Returns null for a blank setting, so callers must check before using the tabs.
            return BuildPrepaidTopUpConfiguration(_remoteConfig.PrepaidTopupTabsText());
        }

        public RichTextConfig UnlimitedPrepaidDashboardInfo()
        {
            // RichTextConfig goes through the multi-language converter like the localized strings.
            return BuildMultiLanguageObjectFromJson<RichTextConfig>(_remoteConfig.UnlimitedPrepaidDashboardInfo());
        }

        public bool IsMyIdRegistrationEnabled()
        {
            return _remoteConfig.IsMyIdRegistrationEnabled();
        }

        public bool ShowDiagnosticsInContactInsteadOfMenu()
        {
            return _remoteConfig.ShowDiagnosticsInContactInsteadOfMenu();
        }

        public AutoSwipeType GhostAutoSwipeType()
        {
            // The setting text is parsed as an AutoSwipeType, with None passed to ParseEnumValue
            // as the fallback value.
            return _remoteConfig.GhostAutoSwipeType().ParseEnumValue<AutoSwipeType>(AutoSwipeType.None);
        }

        public AutoSwipeType NotAcceptedContractAutoSwipeType()
        {
            return _remoteConfig.NotAcceptedContractAutoSwipeType().ParseEnumValue<AutoSwipeType>(AutoSwipeType.None);
        }

        public GoToWebViewItem HelpButtonToWebView()
        {
            // Null when the setting is blank, as BuildGoToWebViewItem returns.
            return BuildGoToWebViewItem(_remoteConfig.HelpButtonToWebView());
        }

        public string HelpRenewalTextButton()
        {
            return _remoteConfig.HelpRenewalTextButton();
        }

        public HashSet<string> PrepaidBalancesNameToHide()
        {
            // Held in a HashSet, so duplicate names in the JSON array collapse into one. Lookups
            // use the default string comparer, which is ordinal and case-sensitive.
            return BuildHashSetFromJson<string>(_remoteConfig.PrepaidBalancesNameToHide());
        }

        public bool IsOrderDispositionsLocked()
        {
            return _remoteConfig.IsOrderDispositionsLocked();
        }
        
        public bool IsPaymentsHistoryEnabled()
        {
            return _remoteConfig.IsPaymentsHistoryEnabled();
        }

        private void PrintAppRemoteConfigParameters()
        {
        }

        /// <summary>
        /// Shared by all the action-descriptor getters. A blank setting gives a default-constructed
        /// descriptor; a JSON null literal still deserializes to null.
        /// </summary>
        private static ActionDescriptor BuildGhostActionDescriptor(string json)
        {
            return string.IsNullOrWhiteSpace(json)
                ? new ActionDescriptor()
                : JsonConvert.DeserializeObject<ActionDescriptor>(json);
        }

        /// <summary>
        /// The raw text goes straight to JsonConvert with MultiLanguageJsonConverter&lt;T&gt;, and
        /// that converter turns the stored content into a single T.
        /// </summary>
        private static T BuildMultiLanguageObjectFromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, new MultiLanguageJsonConverter<T>());
        }

        /// <summary>
        /// Null on a blank setting, so both ContactCallTopicNotLogged and the offer-topic getters
        /// can return null.
        /// </summary>
        private static SupportClick2CallTopic BuildSupportClick2CallTopic(string json)
        {
            return string.IsNullOrWhiteSpace(json)
                ? null
                : JsonConvert.DeserializeObject<SupportClick2CallTopic>(json);
        }
        
        /// <summary>
        /// Same null-on-blank rule, used only by RechargeTabs.
        /// </summary>
        private static PrepaidTopUpConfiguration BuildPrepaidTopUpConfiguration(string json)
        {
            return string.IsNullOrWhiteSpace(json)
                ? null
                : JsonConvert.DeserializeObject<PrepaidTopUpConfiguration>(json);
        }

        private static GoToWebViewItem BuildGoToWebViewItem(string json)
        {
            return string.IsNullOrWhiteSpace(json)
                ? null
                : JsonConvert.DeserializeObject<GoToWebViewItem>(json);
        }

        /// <summary>
        /// Used by every list setting. Each call builds a new list, empty when the setting is
        /// blank. A JSON null literal still deserializes to null.
        /// </summary>
        private static List<T> BuildListFromJson<T>(string json)
        {
            return string.IsNullOrWhiteSpace(json)
                ? new List<T>()
                : JsonConvert.DeserializeObject<List<T>>(json);
        }
        
        /// <summary>
        /// Works like BuildListFromJson but builds a set, so repeated JSON elements are kept once.
        /// </summary>
        private static HashSet<T> BuildHashSetFromJson<T>(string json)
        {
            return string.IsNullOrWhiteSpace(json)
                ? new HashSet<T>()
                : JsonConvert.DeserializeObject<HashSet<T>>(json);
        }
    }
}
