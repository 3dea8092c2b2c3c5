/*
 * Serves contract data for the demo from canned JSON. For a few known numbers it picks a device
 * list per number, and every other number falls back to a shared list. Basic contract info ignores
 * the number and reads one stored JSON.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Contract;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Demo;

public class DemoContractRequest : IContractRequest
{
    private readonly IJsonService _jsonService;
    private readonly IDemoApiFactory _demoApiFactory;
    
    public DemoContractRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
    {
        _jsonService = jsonService;
        _demoApiFactory = demoApiFactory;
    }

    public async Task<ApiBaseModel<ContractInfo>> GetBasicUserContractInfo(DataStrategy dataStrategy, string msisdn, CancellationToken token)
    {
        var json = await _jsonService.ReadJsonFile("GetBasicUserContractInfo");
        return _demoApiFactory.CreateApiBaseModel<ContractInfo>(json);
    }

    public async Task<ApiBaseModel<IList<Device>>> GetContractDevices(DataStrategy dataStrategy, string msisdn, CancellationToken token)
    {
        // Each of the three listed values gets its own key, made by appending the number to the
        // method name. For example, "N01141376" reads "GetContractDevicesN01141376". Any other
        // value, including null, which a string switch sends to default, reads the shared
        // "GetContractDevices" key. Supporting another number needs both a new case and JSON
        // stored under the combined key.
        switch (msisdn)
        {
            case "N01141376":
            case "N01219874":
            case "N01189156":
            {
                var json = await _jsonService.ReadJsonFile("GetContractDevices" + msisdn);
                return _demoApiFactory.CreateApiBaseModel<IList<Device>>(json);
            }
            default:
            {
                var json = await _jsonService.ReadJsonFile("GetContractDevices");
                return _demoApiFactory.CreateApiBaseModel<IList<Device>>(json);
            }
        }
    }
}
