/*
 * Groups the per-area request objects an online API client is built from. They are handed in once
 * through the constructor and exposed as read-only properties, so a derived client only passes
 * them to the base and overrides SetToken if it acts on an access token. The base class holds no
 * other state and makes no calls of its own.
 */
using RalbeFen.Api.Online.Management.Account;
using RalbeFen.Api.Online.Management.Addresses;
using RalbeFen.Api.Online.Management.Authentication;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Management.Billings;
using RalbeFen.Api.Online.Management.Consents;
using RalbeFen.Api.Online.Management.Contract;
using RalbeFen.Api.Online.Management.Discounts;
using RalbeFen.Api.Online.Management.Dispositions;
using RalbeFen.Api.Online.Management.Download;
using RalbeFen.Api.Online.Management.Documents;
using RalbeFen.Api.Online.Management.Fix;
using RalbeFen.Api.Online.Management.Inventory;
using RalbeFen.Api.Online.Management.MobileTv;
using RalbeFen.Api.Online.Management.OneTimePackages;
using RalbeFen.Api.Online.Management.Party;
using RalbeFen.Api.Online.Management.Payments;
using RalbeFen.Api.Online.Management.Prepaid;
using RalbeFen.Api.Online.Management.Product;
using RalbeFen.Api.Online.Management.Push;
using RalbeFen.Api.Online.Management.Registration;
using RalbeFen.Api.Online.Management.Roaming;
using RalbeFen.Api.Online.Management.Services;
using RalbeFen.Api.Online.Management.Usages;
using RalbeFen.Api.Online.Management.OrderDispositions; 

namespace RalbeFen.Api.Online.ApiClient
{
    /// <summary>
    /// Abstract, so it is used only through a derived client; it supplies the IOnlineApiClient
    /// members below from the injected objects.
    /// </summary>
    public abstract class BaseApiClient : IOnlineApiClient
    {
        /// <summary>
        /// Takes one request object per area and stores each unchanged. Nothing is checked for
        /// null, so a missing dependency surfaces only when its property is read and used.
        /// Parameter names do not always match the properties they fill (usages goes to Usage,
        /// consentsRequest to Consent), so check the assignment list when adding an area.
        /// </summary>
        protected BaseApiClient(
            IDownloadsRequest downloadsRequest,
            IAddressesRequest addresses,
            IBillingRequest billing,
            IConsentsRequest consentsRequest,
            ICustomerRequest customer,
            IFixRequest fix,
            IContractRequest contract,
            IInventoryRequest inventory,
            IPartyRequest party,
            IPaymentsRequest payments,
            IPrepaidRequest prepaid,
            IServicesRequest services,
            IOttServicesRequest ottServices,
            IUsagesRequest usages,
            IOneTimePackagesRequest oneTimePackages,
            IAuthenticationRequest authentication,
            IRegistrationRequest registration,
            IDispositionsRequest dispositions,
            IAuthRequest auth,
            IDiscountRequest discountRequest,
            IRoamingRequest roamingRequest,
            IPushRequest push,
            IOttProductRequest ottProductRequest,
            ISignedDocumentsRequest signedDocumentsRequest,
            IMobileTvRequest mobileTvRequest,
            IOrderDispositionsRequest orderDispositionsRequest)
        {
            // Assignment order has no effect: each line sets an independent get-only property, and
            // this constructor is the only place it can be set.
            OrderDispositionsRequest = orderDispositionsRequest;
            Download = downloadsRequest;
            Addresses = addresses;
            Billing = billing;
            Consent = consentsRequest;
            Customer = customer;
            Fix = fix;
            Contract = contract;
            Inventory = inventory;
            Party = party;
            Payments = payments;
            Prepaid = prepaid;
            Services = services;
            OttServices = ottServices;
            Usage = usages;
            OneTimePackagesRequest = oneTimePackages;
            AuthenticationRequest = authentication;
            RegistrationRequest = registration;
            DispositionsRequest = dispositions;
            Auth = auth;
            DiscountRequest = discountRequest;
            RoamingRequest = roamingRequest;
            Push = push;
            OttProductRequest = ottProductRequest;
            SignedDocumentsRequest = signedDocumentsRequest;
            MobileTvRequest = mobileTvRequest;
        }

        /// <summary>
        /// Get-only auto-properties: after construction the client always returns the same
        /// instances, so swapping an implementation means building a new client.
        /// </summary>
        public IDownloadsRequest Download { get; }
        public IAuthRequest Auth { get; }
        public IAddressesRequest Addresses { get; }
        public IBillingRequest Billing { get; }
        public IConsentsRequest Consent { get; }
        public ICustomerRequest Customer { get; }
        public IFixRequest Fix { get; }
        public IContractRequest Contract { get; }
        public IInventoryRequest Inventory { get; }
        public IPartyRequest Party { get; }
        public IPaymentsRequest Payments { get; }
        public IPrepaidRequest Prepaid { get; }
        public IServicesRequest Services { get; }
        public IOttServicesRequest OttServices { get; }
        public IUsagesRequest Usage { get; }
        public IOneTimePackagesRequest OneTimePackagesRequest { get; }
        public IAuthenticationRequest AuthenticationRequest { get; }
        public IRegistrationRequest RegistrationRequest { get; }
        public IDispositionsRequest DispositionsRequest { get; }
        public IDiscountRequest DiscountRequest { get; }
        public IRoamingRequest RoamingRequest { get; }
        public IPushRequest Push { get; }
        public IOttProductRequest OttProductRequest { get; }
        public ISignedDocumentsRequest SignedDocumentsRequest { get; }
        public IMobileTvRequest MobileTvRequest { get; }
        public IOrderDispositionsRequest OrderDispositionsRequest { get; }

        /// <summary>
        /// The base version ignores the token; a derived client that must send it on requests has
        /// to override this, otherwise the call has no effect.
        /// </summary>
        public virtual void SetToken(string accessToken)
        {
        }
    }
}
