/*
 * Declares the asynchronous calls that read and change a subscriber's services, VAS packages, GB
 * donation info and gift activations. Each call returns its payload wrapped in ApiBaseModel and
 * takes a CancellationToken as its last argument.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Model.Services.VasPackages;

namespace RalbeFen.Api.Online.Management.Services
{
    public interface IServicesRequest
    {
        /// <summary>
        /// Cache.DataStrategy comes first here but after msisdn and serviceId in
        /// GetServiceParameters, so argument order can't be copied between the two calls.
        /// </summary>
        Task<ApiBaseModel<IList<Service>>> GetServices(Cache.DataStrategy dataStrategy, string msisdn,
            CancellationToken token);

        Task<ApiBaseModel<ManageServiceResponse>> ManageService(ManageService service, CancellationToken token);

        /// <summary>
        /// msisdn and serviceId are both strings, so swapping them still compiles; passing them by
        /// name avoids that.
        /// </summary>
        Task<ApiBaseModel<IList<ServiceParameter>>> GetServiceParameters(string msisdn, string serviceId,
            Cache.DataStrategy dataStrategy, CancellationToken token);

        Task<ApiBaseModel<AccountService>> GetActiveServiceParameters(string msisdn, string serviceId, string packageId,
            CancellationToken token);

        Task<ApiBaseModel<GbDonationInfoResponse>> GetGbDonationInfo(string msisdn, CancellationToken token);

        Task<ApiBaseModel<VasPackages>> GetAvailableVasPackages(string msisdn, CancellationToken token);

        Task<ApiBaseModel<ManagePackagesResponse>> ManagePackages(ManagePackagesRequest managePackagesRequest,
            CancellationToken token);

        Task<ApiBaseModel<GiftActivationResponse>> PostGiftActivation(string giftActivationHashId, string customerId,
            CancellationToken token);
    }
}
