/*
 * Wraps customer-management calls for mobile services: listing active services, reading service
 * parameters and details, GB donation info and available VAS packages, and posting service
 * changes, package changes and gift activations. Every read puts the msisdn, and any ids, into the
 * URL path rather than into query arguments. Reads use either a caller-chosen data strategy,
 * NoCache, or no cache config at all, while all three writes use NoCache. The class holds only the
 * injected IApiRequest.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Model.Services.VasPackages;

namespace RalbeFen.Api.Online.Management.Services;

public class ServicesRequest : IServicesRequest
{
    private readonly IApiRequest _apiRequest;

    public ServicesRequest(IApiRequest apiRequest)
    {
        _apiRequest = apiRequest;
    }

    public Task<ApiBaseModel<IList<Service>>> GetServices(Cache.DataStrategy dataStrategy, string msisdn, CancellationToken token)
    {
        // The last two path segments are the literal text "undefined"; only the msisdn varies.
        var url = $"customerManagement/v1/activeServicesCacheable/{msisdn}/undefined/undefined";
        return _apiRequest.GetAsync<IList<Service>>(url, token, "SERVICE_URL", null, null, new Cache.CacheConfig(dataStrategy), false, true, false);
    }

    public Task<ApiBaseModel<ManageServiceResponse>> ManageService(ManageService service, CancellationToken token)
    {
        return _apiRequest.PostJsonAsync<ManageServiceResponse>("customerManagement/v4/vas/manageService", service, token, "SERVICE_MANAGE_URL", null, null, new Cache.CacheConfig(Cache.DataStrategy.NoCache), false, false, true);
    }

    public Task<ApiBaseModel<IList<ServiceParameter>>> GetServiceParameters(string msisdn, string serviceId, Cache.DataStrategy dataStrategy, CancellationToken token)
    {
        var url = $"customerManagement/v1/mobile/serviceParameters/{msisdn}/{serviceId}";
        return _apiRequest.GetAsync<IList<ServiceParameter>>(url, token, "SERVICE_PARAMETERS_URL", null, null, new Cache.CacheConfig(dataStrategy), false, true, false);
    }

    public Task<ApiBaseModel<AccountService>> GetActiveServiceParameters(string msisdn, string serviceId, string packageId, CancellationToken token)
    {
        // A null or empty packageId becomes "undefined" so the path keeps all three segments. For
        // example, msisdn "1", serviceId "S" and packageId "" give
        // "customerManagement/v1/mobile/serviceDetails/1/S/undefined".
        if (string.IsNullOrEmpty(packageId)) packageId = "undefined";
        var url = $"customerManagement/v1/mobile/serviceDetails/{msisdn}/{serviceId}/{packageId}";
        return _apiRequest.GetAsync<AccountService>(url, token, "SERVICE_DETAILS_URL", null, null, new Cache.CacheConfig(Cache.DataStrategy.NoCache), false, true, false);
    }

    public Task<ApiBaseModel<GbDonationInfoResponse>> GetGbDonationInfo(string msisdn, CancellationToken token)
    {
        var url = $"customerManagement/v1/mobile/contract/{msisdn}/donationGbInfo";
        // Like GetAvailableVasPackages, this passes null for the cache config, so the caller has
        // no data strategy to choose.
        return _apiRequest.GetAsync<GbDonationInfoResponse>(url, token, "GB_DONATION_INFO", null, null, null, false, true, false);
    }

    public Task<ApiBaseModel<VasPackages>> GetAvailableVasPackages(string msisdn, CancellationToken token)
    {
        var url = $"customerManagement/v2/getAvailVasPackages/{msisdn}";
        return _apiRequest.GetAsync<VasPackages>(url, token, "VAS_PACKAGES_URL", null, null, null, false, true, false);
    }

    public Task<ApiBaseModel<ManagePackagesResponse>> ManagePackages(ManagePackagesRequest managePackagesRequest, CancellationToken token)
    {
        return _apiRequest.PostJsonAsync<ManagePackagesResponse>("customerManagement/v1/managePackages", managePackagesRequest, token, "MANAGE_PACKAGES_URL", null, null, new Cache.CacheConfig(Cache.DataStrategy.NoCache), false, false, true);
    }

    public Task<ApiBaseModel<GiftActivationResponse>> PostGiftActivation(string giftActivationHashId, string customerId, CancellationToken token)
    {
        var addons = new Dictionary<string, string>
        {
            {"id", giftActivationHashId },
            {"cimId", customerId }
        };

        // The body is null. The hash id and customer id travel in the args slot under the keys id
        // and cimId.
        return _apiRequest.PostJsonAsync<GiftActivationResponse>("customerManagement/v1/mobile/surprise/activation", null, token, "GIFT_ACTIVATION_URL", addons, null, new Cache.CacheConfig(Cache.DataStrategy.NoCache), false, true, true);
    }
}
