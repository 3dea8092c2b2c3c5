/*
 * Groups one request object per backend area, from auth and billing to push and mobile TV, so
 * callers reach every endpoint group through a single client. Every property is read-only.
 * SetToken is the only method and takes the access token as a string. The request layer,
 * IApiRequest, declares the same SetToken signature, and its call methods default needsAuth to
 * true.
 */
using RalbeFen.Api.Online.Management.Addresses;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Management.Authentication;
using RalbeFen.Api.Online.Management.Billings;
using RalbeFen.Api.Online.Management.Consents;
using RalbeFen.Api.Online.Management.Contract;
using RalbeFen.Api.Online.Management.Account;
using RalbeFen.Api.Online.Management.Discounts;
using RalbeFen.Api.Online.Management.Dispositions;
using RalbeFen.Api.Online.Management.Documents;
using RalbeFen.Api.Online.Management.Download;
using RalbeFen.Api.Online.Management.Fix;
using RalbeFen.Api.Online.Management.Inventory;
using RalbeFen.Api.Online.Management.MobileTv;
using RalbeFen.Api.Online.Management.OneTimePackages;
using RalbeFen.Api.Online.Management.OrderDispositions;
using RalbeFen.Api.Online.Management.Party;
using RalbeFen.Api.Online.Management.Payments;
using RalbeFen.Api.Online.Management.Prepaid;
using RalbeFen.Api.Online.Management.Product;
using RalbeFen.Api.Online.Management.Push;
using RalbeFen.Api.Online.Management.Registration;
using RalbeFen.Api.Online.Management.Roaming;
using RalbeFen.Api.Online.Management.Services;
using RalbeFen.Api.Online.Management.Usages;

namespace RalbeFen.Api.Online.ApiClient
{
    public interface IOnlineApiClient
    {
        /// <summary>
        /// Auth (Management.Auth) and AuthenticationRequest (Management.Authentication) are
        /// separate groups from different namespaces.
        /// </summary>
        IAuthRequest Auth { get;}
        IAddressesRequest Addresses { get; }
        IBillingRequest Billing { get; }
        IConsentsRequest Consent { get; }
        IContractRequest Contract { get; }
        ICustomerRequest Customer { get; }
        IFixRequest Fix { get; }        
        IInventoryRequest Inventory { get;}
        IPartyRequest Party { get; }
        IPaymentsRequest Payments { get; }
        IPrepaidRequest Prepaid { get; }
        IServicesRequest Services { get; }
        IOttServicesRequest OttServices { get; }
        IUsagesRequest Usage { get; }
        IDownloadsRequest Download { get; }
        IOneTimePackagesRequest OneTimePackagesRequest { get; }
        IAuthenticationRequest AuthenticationRequest { get; }
        IRegistrationRequest RegistrationRequest { get; }
        IDispositionsRequest DispositionsRequest { get; }
        IDiscountRequest DiscountRequest { get; }
        IRoamingRequest RoamingRequest { get; }
        /// <summary>
        /// Push is IPushRequest from Management.Push; Const lists the pushManagement device paths.
        /// </summary>
        IPushRequest Push { get; }
        IOttProductRequest OttProductRequest { get; }
        ISignedDocumentsRequest SignedDocumentsRequest { get; }
        IMobileTvRequest MobileTvRequest { get; }
        IOrderDispositionsRequest OrderDispositionsRequest { get; }

        /// <summary>
        /// Takes the raw token string; IApiRequest pairs its own SetToken with GetAccessToken,
        /// which reads the token back.
        /// </summary>
        void SetToken(string accessToken);
    }
}
