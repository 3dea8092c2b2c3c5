/*
 * Answers service queries from stored JSON, keyed by method name and sometimes by the msisdn or
 * service id passed in. GetServices chooses among four lists by number, GetServiceParameters
 * switches on a fixed set of ids, and GetActiveServiceParameters builds its key from two arguments
 * and falls back to an empty result. Each read goes through the JSON service, and the demo API
 * factory shapes the text into a typed ApiBaseModel. Gift activation is unsupported and throws.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Services;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Model.Services.VasPackages;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo;

public class DemoServicesRequest : IServicesRequest
{
    private readonly IJsonService _jsonService;
    private readonly IDemoApiFactory _demoApiFactory;

    public DemoServicesRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
    {
        _jsonService = jsonService;
        _demoApiFactory = demoApiFactory;
    }

    public async Task<ApiBaseModel<IList<Service>>> GetServices(DataStrategy dataStrategy, string msisdn, CancellationToken token)
    {
        // The msisdn selects the list. "510800800" gets the prepaid list, and the two N-prefixed
        // ids in the second case share a non-telco list. "N01141376" has its own response, and any
        // other value, including null, gets the default list.
        switch (msisdn)
        {
            case "510800800":
                {
                    var fileContentPrepaid = await _jsonService.ReadJsonFile("GetServicesPrepaid");
                    return _demoApiFactory.CreateApiBaseModel<IList<Service>>(fileContentPrepaid);
                }
            case "N01189156" or "N01219874":
                {
                    var fileContent = await _jsonService.ReadJsonFile("GetServicesNonTelco");
                    return _demoApiFactory.CreateApiBaseModel<IList<Service>>(fileContent);
                }
            case "N01141376":
                {
                    var fileContent = await _jsonService.ReadJsonFile("GetServicesN01141376");
                    return _demoApiFactory.CreateApiBaseModel<IList<Service>>(fileContent);
                }
            default:
                {
                    var fileContentPostpaid = await _jsonService.ReadJsonFile("GetServices");
                    return _demoApiFactory.CreateApiBaseModel<IList<Service>>(fileContentPostpaid);
                }
        }
    }

    public async Task<ApiBaseModel<ManageServiceResponse>> ManageService(ManageService service, CancellationToken token)
    {
        var value = await _jsonService.ReadJsonFile("ManageService");
        return _demoApiFactory.CreateApiBaseModel<ManageServiceResponse>(value);
    }
    
    public async Task<ApiBaseModel<IList<ServiceParameter>>> GetServiceParameters(string msisdn, string serviceId, DataStrategy dataStrategy, CancellationToken token)
    {
        // Each listed id reads a key made of "GetServiceParameters" plus the id, so "6193" reads
        // "GetServiceParameters6193". Any other id reads the shared "GetServiceParameters" key.
        // Matching is exact string comparison, so "012" does not match "12".
        switch (serviceId)
        {
            case "12" or "13" or "37" or "6193" or "6482" or "6535" or
                "6770" or "6771" or "6795" or "6534" or "5608" or
                "7153" or "7157" or "4" or "110023" or "110024" or
                "7280":
                var donationValue = await _jsonService.ReadJsonFile("GetServiceParameters" + serviceId);
                return _demoApiFactory.CreateApiBaseModel<IList<ServiceParameter>>(donationValue);
            default:
                var value = await _jsonService.ReadJsonFile("GetServiceParameters");
                return _demoApiFactory.CreateApiBaseModel<IList<ServiceParameter>>(value);
        }
    }

    public async Task<ApiBaseModel<AccountService>> GetActiveServiceParameters(string msisdn, string serviceId, string packageId, CancellationToken token)
    {
        try
        {
            // The key joins the two ids with no separator: serviceId "12" and packageId "3" read
            // "GetActiveServiceParameters123". A null id adds nothing, so different pairs can
            // produce the same key; "1" with "23" gives the same key as "12" with "3".
            var response = await _jsonService.ReadJsonFile("GetActiveServiceParameters" + serviceId + packageId);
            return _demoApiFactory.CreateApiBaseModel<AccountService>(response);
        }
        catch
        {
            // Any exception from the read or from building the model ends here, whatever its
            // cause. The result is a model with null Data rather than a faulted task, so callers
            // get null Data when no active parameters are found.
            return new ApiBaseModel<AccountService>
            {
                Data = null
            };
        }
    }

    public async Task<ApiBaseModel<GbDonationInfoResponse>> GetGbDonationInfo(string msisdn, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("GetGbDonationInfo");
        return _demoApiFactory.CreateApiBaseModel<GbDonationInfoResponse>(response);
    }

    public async Task<ApiBaseModel<VasPackages>> GetAvailableVasPackages(string msisdn, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("GetAvailableVasPackages");
        return _demoApiFactory.CreateApiBaseModel<VasPackages>(response);
    }

    public async Task<ApiBaseModel<ManagePackagesResponse>> ManagePackages(ManagePackagesRequest managePackagesRequest, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("ManagePackages");
        return _demoApiFactory.CreateApiBaseModel<ManagePackagesResponse>(response);
    }

    /// <summary>
    /// Because the method is not async, the exception is thrown directly from the call instead of
    /// coming back in a faulted task.
    /// </summary>
    public Task<ApiBaseModel<GiftActivationResponse>> PostGiftActivation(string giftActivationHashId, string customerId, CancellationToken token)
    {
        throw new NotAvailableInDemoException();
    }
}
