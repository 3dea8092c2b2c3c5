/*
 * Builds the online API client by passing each feature-area request object to BaseApiClient, while
 * keeping the general IApiRequest for itself. The only behaviour added here is token handling.
 * SetToken overrides the base member and forwards the access token, which may be null, to that
 * kept IApiRequest. The token therefore reaches that request object only through this override.
 */
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Core;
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

namespace RalbeFen.Api.Online.Management;

public class OnlineApiClient : BaseApiClient
{
    /// <summary>
    /// Kept here because it is the one constructor argument not passed to the base, and SetToken
    /// relies on it.
    /// </summary>
    private readonly IApiRequest _apiRequest;

    /// <summary>
    /// Every other parameter goes to the base constructor in the order declared here. The exception
    /// is apiRequest: it sits between auth and discountRequest in this list but is skipped in the
    /// base call, so keep both lists aligned when adding a dependency.
    /// </summary>
    public OnlineApiClient(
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
        IApiRequest apiRequest,
        IDiscountRequest discountRequest,
        IRoamingRequest roamingRequest,
        IPushRequest push,
        IOttProductRequest ottProductRequest,
        ISignedDocumentsRequest signedDocumentRequest,
        IMobileTvRequest mobileTvRequest,
        IOrderDispositionsRequest orderDispositionsRequest) : base(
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
        signedDocumentRequest,
        mobileTvRequest,
        orderDispositionsRequest)
    {
        // The base constructor has already run by this point, so this field is still unset while
        // it runs.
        _apiRequest = apiRequest;
    }

    /// <summary>
    /// Passes the token through unchanged, null included, with no check or transformation.
    /// </summary>
    public override void SetToken(string? accessToken)
    {
        _apiRequest.SetToken(accessToken);
    }
}
