/*
 * Assembles the full client from one request object per API area by handing every constructor
 * argument straight to BaseApiClient. The class adds no members and keeps no state of its own. All
 * behaviour therefore comes from the base class and from whichever implementations the caller
 * supplies, such as the demo request classes here that answer from stored JSON.
 */
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Management.Account;
using RalbeFen.Api.Online.Management.Addresses;
using RalbeFen.Api.Online.Management.Authentication;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Management.Billings;
using RalbeFen.Api.Online.Management.Consents;
using RalbeFen.Api.Online.Management.Contract;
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

namespace RalbeFen.Demo;

public class DemoApiClient : BaseApiClient
{
    /// <summary>
    /// Arguments are forwarded by position, so this list and the base call must match the order of
    /// BaseApiClient's parameters. Adding an API area means adding a parameter here and a matching
    /// argument in the base call at the position the base class expects. Because every parameter
    /// has a distinct interface type, a mismatch in count or order fails to compile rather than
    /// crossing the wiring.
    /// </summary>
    public DemoApiClient(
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
        IOrderDispositionsRequest orderDispositionsRequest
    ) : base(
        downloadsRequest,
        addresses,
        billing,
        consentsRequest,
        customer,
        fix,
        contract,
        inventory,
        party,
        payments,
        prepaid,
        services,
        ottServices,
        usages,
        oneTimePackages,
        authentication,
        registration,
        dispositions,
        auth,
        discountRequest,
        roamingRequest,
        push,
        ottProductRequest,
        signedDocumentsRequest,
        mobileTvRequest,
        orderDispositionsRequest
        )
    {
    }
}
