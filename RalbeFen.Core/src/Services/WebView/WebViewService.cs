/*
 * Builds what the web view needs to open a page: cookies, extra request headers and the final URL.
 * It draws on the active user and billing account from the user service, on parameter sets and
 * redirect settings from remote config, and on the Telvilin client id when that client is signed
 * in. Account and customer data go into cookies and headers only when identity is requested, and
 * account cookies only for a postpaid account with both id and code set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.Shop.Headers;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.WebIdentity;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.WebView
{
    public class WebViewService : IWebViewService
    {
        /// <summary>
        /// Carries the JSON-serialized ShopHeader built in GetProcessDataAdditionalHeaders.
        /// </summary>
        public const string X_OPL_PROCESS_DATA_HEADER = "X-OPL-PROCESS-DATA";

        private const string ACCOUNT_ID_KEY = "accountId";
        private const string ACCOUNT_CODE_KEY = "accountCode";
        private const string OCID_KEY = "OCID";
        private const string DARK_MODE_KEY = "opl_feat_forceDarkMode";
        private const string APP_VERSION_KEY = "X-OPL-AppVersion";

        private const string SNRS_CL = "snrs_cl";
        private const string SNRS_HE = "snrs_he";
        
        private readonly IUserService _userService;
        private readonly IWebIdentityService _webIdentityService;
        private readonly ITelvilinAuthorizationService _telvilinAuthorizationService;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IPlatformUtils _platformUtils;
        
        public WebViewService(
            IWebIdentityService webIdentityService,
            IUserService userService,
            ITelvilinAuthorizationService telvilinAuthorizationService,
            IAppRemoteConfigService appRemoteConfigService,
            IJsonSerializer jsonSerializer,
            IPlatformUtils platformUtils
        )
        {
            _userService = userService;
            _webIdentityService = webIdentityService;
            _telvilinAuthorizationService = telvilinAuthorizationService;
            _appRemoteConfigService = appRemoteConfigService;
            _jsonSerializer = jsonSerializer;
            _platformUtils = platformUtils;
        }

        /// <summary>
        /// The dark mode cookie is always present, as "1" or "0". With identity, the app version
        /// and OCID are added, with OCID set to "true" because bool.ToString gives "True" and
        /// ToLower makes it "true". For example, with identity a postpaid account gives five
        /// entries and a prepaid one three; without identity there is one.
        /// </summary>
        public Dictionary<string, string> GetAdditionalCookies(bool isIdentityNeeded, bool isDarkModeEnabled)
        {
            var additionalCookies = new Dictionary<string, string> {
                { DARK_MODE_KEY, Convert.ToInt32(isDarkModeEnabled).ToString() }
            };
            
            if (!isIdentityNeeded) return additionalCookies;

            additionalCookies.Add(APP_VERSION_KEY, $"{_platformUtils.Version}");
            additionalCookies.Add(OCID_KEY, true.ToString().ToLower());

            if (!CanAddAccountCookies()) return additionalCookies;

            // CanAddAccountCookies has just checked that the user and account exist, so these
            // reads do not meet null.
            var billingAccount = _userService.ActiveUser.ActiveBillingAccount;
            additionalCookies.Add(ACCOUNT_ID_KEY, billingAccount.AccountId);
            additionalCookies.Add(ACCOUNT_CODE_KEY, billingAccount.Code);
            
            return additionalCookies;
        }

        public Task<string> GetWebIdentity(BaseViewModel actualViewModel)
        {
            return _webIdentityService.GetWebIdentity(actualViewModel);
        }

        /// <summary>
        /// Remote config comes first: when the forced redirect is enabled with a non-empty URL,
        /// that URL is returned and the given url is ignored. Otherwise a url that fails
        /// IsValidHttpOrHttps comes back unchanged, and only an http(s) url gets parameters added.
        /// </summary>
        public string PrepareUrl(string url, WebViewUrlParametersType urlParametersType, bool isIdentityNeeded)
        {
            return _appRemoteConfigService.ForceRedirectWebView().IsEnabled &&
                   string.IsNullOrEmpty(_appRemoteConfigService.ForceRedirectWebView().Url) is false
                ? _appRemoteConfigService.ForceRedirectWebView().Url
                : !url.IsValidHttpOrHttps() ? url : AddParameters(url, urlParametersType, isIdentityNeeded);
        }

        /// <summary>
        /// B2B navigation applies only when a user exists and IsIndividual is false; no user or an
        /// individual user both get the regular shop action.
        /// </summary>
        public ActionDescriptor GetShopActionDescriptor()
        {
            return _userService.ActiveUser?.IsIndividual == false
                ? _appRemoteConfigService.GhostActionShopNavigationB2B()
                : _appRemoteConfigService.GhostActionShopNavigation();
        }

        public ActionDescriptor GetDispositionsActionDescriptor()
        {
            return _appRemoteConfigService.DispositionsActionDescriptor();
        }

        /// <summary>
        /// All four checks must hold: an account exists, it is postpaid, and AccountId and Code are
        /// both non-empty. A prepaid account never gets account cookies.
        /// </summary>
        public bool CanAddAccountCookies()
        {
            var billingAccount = _userService.ActiveUser?.ActiveBillingAccount;
            return billingAccount is not null &&
                   billingAccount.IsPostpaid &&
                   string.IsNullOrEmpty(billingAccount.AccountId) is false &&
                   string.IsNullOrEmpty(billingAccount.Code) is false;
        }

        /// <summary>
        /// Always adds exactly one header. With no user or no account the ShopHeader still
        /// serializes, with null customer fields or an empty BillingInfo.
        /// </summary>
        public Dictionary<string, string> GetProcessDataAdditionalHeaders()
        {
            var customHeaders = new Dictionary<string, string>();
            var user = _userService.ActiveUser;
            var billingAccount = _userService.ActiveUser?.ActiveBillingAccount;

            var shopData = CreateShopHeader(user, billingAccount);
            customHeaders.Add(X_OPL_PROCESS_DATA_HEADER, _jsonSerializer.Serialize(shopData));
            
            return customHeaders;
        }

        /// <summary>
        /// Adds the two fixed request-source headers to either the process data header or an empty
        /// dictionary, giving three entries with identity and two without.
        /// </summary>
        public Dictionary<string, string> GetRequestSourceAdditionalHeaders(bool isIdentityNeeded)
        {
            var customHeaders = isIdentityNeeded
                ? GetProcessDataAdditionalHeaders()
                : new Dictionary<string, string>();

            customHeaders.Add("X-OPL-RequestSource", "mobiapp");
            customHeaders.Add("showAsWebView", "true");
            
            return customHeaders;
        }
        
        private string AddParameters(string url, WebViewUrlParametersType urlParametersType, bool isIdentityNeeded)
        {
            // Enum values not listed fall to the default parameter set; None is the only case that
            // yields no parameters.
            var parameters = urlParametersType switch
            {
                WebViewUrlParametersType.Shop => GetShopUrlParameters(),
                WebViewUrlParametersType.Ghost => _appRemoteConfigService.GhostUrlParameters(),
                WebViewUrlParametersType.Discover => _appRemoteConfigService.DiscoverUrlParameters(),
                WebViewUrlParametersType.DiscoverRecommendedOffer => _appRemoteConfigService.DiscoverRecommendedUrlParameters(),
                WebViewUrlParametersType.None => new Dictionary<string, string>(),
                _ => _appRemoteConfigService.DefaultUrlParameters()
            };

            // The Telvilin client parameters go in only when identity is needed and the client is
            // signed in.
            if (!isIdentityNeeded || !_telvilinAuthorizationService.IsClientSignedIn())
                return url.AddParametersToLinkIfNotSet(parameters);

            // Guards against a null parameter set before the Telvilin keys go in. Add throws on a
            // duplicate key, so the chosen set must not already contain snrs_cl or snrs_he.
            parameters ??= new ();
            parameters.Add(SNRS_CL, _telvilinAuthorizationService.GetClientUuid());
            parameters.Add(SNRS_HE, string.Empty);
            
            return url.AddParametersToLinkIfNotSet(parameters);
        }
        
        /// <summary>
        /// A prepaid account lists its single Msisdn as the service number; other accounts list the
        /// BusinessId of each product. A null account gives an empty BillingInfo, and a null user
        /// leaves CustomerId and PartyType null.
        /// </summary>
        private static ShopHeader CreateShopHeader(User user, BillingAccount activeBillingAccount)
        {
            return new ()
            {
                CustomerInfo = new CustomerInfo
                {
                    CustomerId = user?.CustomerId,
                    EngagedParty = new EngagedParty { PartyType = user?.LegalForm }
                },
                BillingInfo = activeBillingAccount == null
                    ? new BillingInfo()
                    : new BillingInfo
                    {
                        BillingAccountType = activeBillingAccount.Type,
                        MobileAccountId = activeBillingAccount.AccountId,
                        MobileCustomerId = activeBillingAccount.MobileCrmId,
                        ServiceNumbers = activeBillingAccount.IsPrepaid
                            ? new() { activeBillingAccount.Msisdn }
                            : activeBillingAccount.Products.Select(x => x.BusinessId).ToList()
                    }
            };
        }

        /// <summary>
        /// Same B2B rule as GetShopActionDescriptor: only an existing non-individual user gets the
        /// B2B parameters.
        /// </summary>
        private Dictionary<string, string> GetShopUrlParameters()
        {
            return _userService.ActiveUser?.IsIndividual == false
                ? _appRemoteConfigService.ShopUrlParametersB2B()
                : _appRemoteConfigService.ShopUrlParameters();
        }
    }
}
