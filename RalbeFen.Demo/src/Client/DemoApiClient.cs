/*
 * Serves as a demo implementation of the online API client, handing out one request object per API
 * area. Every area except payments and downloads gets the same JSON service and demo factory that
 * were injected into the client's constructor. No request object is stored, so each property read
 * builds a fresh one.
 */
using RalbeFen.Demo.Utils;
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Management.Prepaid;
using RalbeFen.Api.Online.Management.Account;
using RalbeFen.Api.Online.Management.Addresses;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Management.Billings;
using RalbeFen.Api.Online.Management.Consents;
using RalbeFen.Api.Online.Management.Contract;
using RalbeFen.Api.Online.Management.Download;
using RalbeFen.Api.Online.Management.Fix;
using RalbeFen.Api.Online.Management.Inventory;
using RalbeFen.Api.Online.Management.Party;
using RalbeFen.Api.Online.Management.Payments;
using RalbeFen.Api.Online.Management.Services;
using RalbeFen.Api.Online.Management.Usages;
using RalbeFen.Api.Online.Management.OneTimePackages;
using RalbeFen.Utils.Interfaces;
using RalbeFen.Demo.Utils;
using RalbeFen.Api.Online.Management.Authentication;
using RalbeFen.Api.Online.Management.Registration;
using RalbeFen.Api.Online.Management.Dispositions;

namespace RalbeFen.Demo.Client
{
    #region snippet_DemoApiClient
    public class DemoApiClient: IOnlineApiClient
    {
        /// <summary>
        /// Both fields are set once in the constructor and then passed to every request object that
        /// takes dependencies.
        /// </summary>
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        /// <summary>
        /// A null argument is stored as given, because no check happens here.
        /// </summary>
        public DemoApiClient(IJsonService jsonService,
            IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        /// <summary>
        /// A new instance is built on each read, so two reads of Auth return two distinct objects
        /// that share only the injected services.
        /// </summary>
        public IAuthRequest Auth => new DemoAuthRequest(_jsonService, _demoApiFactory);
        public IAddressesRequest Addresses => new DemoAddressesRequest(_jsonService, _demoApiFactory);
        public IBillingRequest Billing => new DemoBillingRequest(_jsonService, _demoApiFactory);
        public IConsentsRequest Consent => new DemoConsentsRequest(_jsonService, _demoApiFactory);
        public IContractRequest Contract => new DemoContractRequest(_jsonService, _demoApiFactory);
        public ICustomerRequest Customer => new DemoCustomerRequest(_jsonService, _demoApiFactory);
        public IFixRequest Fix => new DemoFixRequest(_jsonService, _demoApiFactory);
        public IInventoryRequest Inventory => new DemoInventoryRequest(_jsonService, _demoApiFactory);
        public IPartyRequest Party => new DemoPartyRequest(_jsonService, _demoApiFactory);
        /// <summary>
        /// This request is built with no arguments, so it uses neither the JSON service nor the
        /// demo factory.
        /// </summary>
        public IPaymentsRequest Payments => new DemoPaymentsRequest();
        public IPrepaidRequest Prepaid => new DemoPrepaidRequest(_jsonService, _demoApiFactory);
        public IServicesRequest Services => new DemoServicesRequest(_jsonService, _demoApiFactory);
        public IOttServicesRequest OttServices => new DemoOttServicesRequest(_jsonService, _demoApiFactory);
        public IUsagesRequest Usage => new DemoUsagesRequest(_jsonService, _demoApiFactory);
        /// <summary>
        /// Like Payments, this request is built without the shared services.
        /// </summary>
        public IDownloadsRequest Download => new DemoDownloadsRequest();
        /// <summary>
        /// The body spans two lines but builds a new instance on each read, like the other
        /// properties.
        /// </summary>
        public IOneTimePackagesRequest OneTimePackagesRequest =>
            new DemoOneTimePackagesRequest(_jsonService, _demoApiFactory);
        public IAuthenticationRequest AuthenticationRequest => new DemoAuthenticationRequest(_jsonService, _demoApiFactory);

       public IRegistrationRequest RegistrationRequest => new DemoRegistrationRequest(_jsonService, _demoApiFactory);
        public IDispositionsRequest DispositionsRequest => new DemoDispositionsRequest(_jsonService, _demoApiFactory);

        /// <summary>
        /// The client keeps no token field, so the request objects are built the same way before
        /// and after this call.
        /// </summary>
        public void SetToken(string accessToken)
        {

        }
    }
    #endregion
}
