/*
 * Serves as the entry point that hands out one request object for each API area. Every property
 * getter builds a new request object on each access, and apart from Download they all receive the
 * same Host, TokenContainer, crypto, cache and analytics instances. Because of that, SetToken
 * writes the access token into the shared container and request objects that read the token at
 * call time see it, including objects created before the call. The constructor builds the Host
 * once, using an HTTP handler taken from the provider. Download is the exception and is built from
 * the handler provider alone.
 */
using System.Net.Http;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Api.Online.Http;
using RalbeFen.Api.Online.Management.Account;
using RalbeFen.Api.Online.Management.Addresses;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Management.Authentication;
using RalbeFen.Api.Online.Management.Billings;
using RalbeFen.Api.Online.Management.Consents;
using RalbeFen.Api.Online.Management.Contract;
using RalbeFen.Api.Online.Management.Dispositions;
using RalbeFen.Api.Online.Management.Download;
using RalbeFen.Api.Online.Management.Fix;
using RalbeFen.Api.Online.Management.Inventory;
using RalbeFen.Api.Online.Management.OneTimePackages;
using RalbeFen.Api.Online.Management.Party;
using RalbeFen.Api.Online.Management.Payments;
using RalbeFen.Api.Online.Management.Prepaid;
using RalbeFen.Api.Online.Management.Registration;
using RalbeFen.Api.Online.Management.Services;
using RalbeFen.Api.Online.Management.Usages;
using RalbeFen.Api.Online.Analytics;

#pragma warning disable 1591

namespace RalbeFen.Api.Online
{
    public class OnlineApiClient : IOnlineApiClient
    {
        private readonly IHttpMessageHandlerProvider _handlerProvider;
        /// <summary>
        /// Caches the handler from the provider so that GetDefaultHttpMessageHandler asks the
        /// provider at most once while the result is non-null.
        /// </summary>
        private HttpMessageHandler _httpClientHandler;
        private ApiRequestHost Host { get; }
        private IMD5Crypto CryptoService { get; }
        private ICacheService CacheService { get; }
        private IApiAnalyticsService ApiAnalyticsService { get; }

        /// <summary>
        /// The only area not built on the shared Host and token container; it gets only the handler
        /// provider.
        /// </summary>
        public IDownloadsRequest Download => new DownloadsRequest(_handlerProvider);

        /// <summary>
        /// A new AuthApiRequest is created on each access, so callers holding separate instances
        /// still share state only through the common TokenContainer and services.
        /// </summary>
        public IAuthRequest Auth => new AuthApiRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IAddressesRequest Addresses => new AddressesApiRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IBillingRequest Billing => new BillingRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IConsentsRequest Consent => new ConsentsRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public ICustomerRequest Customer => new CustomerApiRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IFixRequest Fix => new FixRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IContractRequest Contract => new ContractRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IInventoryRequest Inventory => new InventoryRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IPartyRequest Party => new PartyRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IPaymentsRequest Payments => new PaymentsRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IPrepaidRequest Prepaid => new PrepaidRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IServicesRequest Services => new ServicesRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IOttServicesRequest OttServices => new OttServicesRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IUsagesRequest Usage => new UsagesRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IOneTimePackagesRequest OneTimePackagesRequest => new OneTimePackagesRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IAuthenticationRequest AuthenticationRequest => new AuthenticationRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IRegistrationRequest RegistrationRequest => new RegistrationRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        public IDispositionsRequest DispositionsRequest => new DispositionsRequest(Host, TokenContainer, CryptoService, CacheService,
            ApiAnalyticsService);

        /// <summary>
        /// The auto-property initializer runs before the constructor body, so the container already
        /// exists whenever a getter or SetToken is used.
        /// </summary>
        private AuthorizationContainer TokenContainer { get; } = new AuthorizationContainer();

        /// <summary>
        /// _handlerProvider must be assigned before Host is built, because
        /// GetDefaultHttpMessageHandler calls _handlerProvider.GetOrCreate. With the order
        /// reversed, that call would hit a null provider and throw.
        /// </summary>
        public OnlineApiClient(string apiKey, string apiHost, string clientId, string deviceIdHash, string appVersion,
            string platform, IMD5Crypto cryptoService, ICacheService cacheService,
            IHttpMessageHandlerProvider handlerProvider, IApiAnalyticsService apiAnalyticsService)
        {
            _handlerProvider = handlerProvider;
            Host = new ApiRequestHost(
                apiKey: apiKey,
                apiHost: apiHost,
                clientId: clientId,
                deviceIdHash: deviceIdHash,
                appVersion: appVersion,
                platform: platform,
                handler: GetDefaultHttpMessageHandler());

            CryptoService = cryptoService;
            CacheService = cacheService;
            ApiAnalyticsService = apiAnalyticsService;
        }

        /// <summary>
        /// Replaces the token in the shared container, which later calls from existing and new
        /// request objects pick up.
        /// </summary>
        public void SetToken(string accessToken)
        {
            TokenContainer.AccessToken = accessToken;
        }

        /// <summary>
        /// Returns the cached handler if one is set, and otherwise fetches it from the provider and
        /// stores it. If the provider returns null, nothing is cached and the next call asks the
        /// provider again.
        /// </summary>
        private HttpMessageHandler GetDefaultHttpMessageHandler()
        {
            if (_httpClientHandler != null)
            {
                return _httpClientHandler;
            }

            _httpClientHandler = _handlerProvider.GetOrCreate();
            return _httpClientHandler;
        }
    }
}
