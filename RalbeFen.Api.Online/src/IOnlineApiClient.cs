/*
 * Exposes the Api Online through one entry point. Each property returns a request object for one
 * functional area, such as auth, billing, customer, payments or usage, and SetToken supplies the
 * access token obtained after authentication. Callers pick an area through its property and then
 * call that object's methods; the interface itself holds no request logic.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Api.Online.Management.Addresses;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Management.Authentication;
using RalbeFen.Api.Online.Management.Billings;
using RalbeFen.Api.Online.Management.Consents;
using RalbeFen.Api.Online.Management.Contract;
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
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Management.Dispositions;
using RalbeFen.Api.Online.Management.Account;

namespace RalbeFen.Api.Online
{
    /// <summary>
    /// Defines the Management of <see cref="RalbeFen.Api.Online.IOnlineApiClient"/> to acess the Api Online
    /// </summary>
    public interface IOnlineApiClient
    {
        IAuthRequest Auth { get; }

        IAddressesRequest Addresses { get; }

        IBillingRequest Billing { get; }

        IConsentsRequest Consent { get; }

        IContractRequest Contract { get; }

        /// <summary>
        /// CustomerApiRequest implements ICustomerRequest. It turns each call into a relative path
        /// such as customerManagement/v1/customer/{id} and passes that path, the cancellation token
        /// and a path-name key to the inherited GetAsync or PostJsonAsync.
        /// </summary>
        ICustomerRequest Customer { get; }

        IFixRequest Fix { get; }

        IInventoryRequest Inventory { get; }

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

        /// <summary>
        /// Set Authorization token to API
        /// </summary>
        /// <param name="accessToken">Token provided after successful authentication</param>
        void SetToken(string accessToken);
    }
}
