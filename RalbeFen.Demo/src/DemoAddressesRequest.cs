/*
 * Serves address and contact calls from canned JSON instead of a live service. Read calls load the
 * JSON stored under their own method name through the JSON service, and the demo factory wraps it
 * in an ApiBaseModel. The identifiers, data strategy and token are not used to choose the
 * response. Change calls skip both collaborators and return an already completed task.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Addresses;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Demo;

public class DemoAddressesRequest : IAddressesRequest
{
    private readonly IJsonService _jsonService;
    private readonly IDemoApiFactory _demoApiFactory;
    
    public DemoAddressesRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
    {
        _jsonService = jsonService;
        _demoApiFactory = demoApiFactory;
    }

    public async Task<ApiBaseModel<CustomerContact>> GetFullContactData(string customerId, DataStrategy dataStrategy, CancellationToken token)
    {
        var json = await _jsonService.ReadJsonFile("GetFullContactData");
        return _demoApiFactory.CreateApiBaseModel<CustomerContact>(json);
    }

    public async Task<ApiBaseModel<Dictionary<string, InstallationAddress>>> GetInstallationAddresses(string fixCustomerId, DataStrategy dataStrategy, CancellationToken token)
    {
        var json = await _jsonService.ReadJsonFile("GetInstallationAddresses");
        return _demoApiFactory.CreateApiBaseModel<Dictionary<string, InstallationAddress>>(json);
    }

    /// <summary>
    /// Reports success as an empty list with nothing else set, and no stored JSON is touched, so
    /// later reads still return the same data. ChangeContactData below behaves the same way.
    /// </summary>
    public Task<ApiBaseModel<IList<string>>> ChangeCorrespondenceAddress(string customerId, Address address, CancellationToken token)
    {
        return Task.FromResult(new ApiBaseModel<IList<string>>()
        {
            Data = new List<string>()
        });
    }

    public Task<ApiBaseModel<IList<string>>> ChangeContactData(string customerId, Contact contactData, CancellationToken token)
    {
        return Task.FromResult(new ApiBaseModel<IList<string>>()
        {
            Data = new List<string>()
        });
    }

    /// <summary>
    /// The policy change is not recorded anywhere, and the result carries an empty string as data.
    /// </summary>
    public Task<ApiBaseModel<string>> ChangeContactPolicy(string customerId, int policyTypeId, CancellationToken token)
    {
        return Task.FromResult(new ApiBaseModel<string>()
        {
            Data = string.Empty
        });
    }
}
