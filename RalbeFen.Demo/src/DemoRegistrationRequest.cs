/*
 * Serves the registration flow from stored JSON. Four methods read a fixed response key through
 * the JSON service and let the demo API factory build the typed model, so the same scenario,
 * account-status and link results come back whatever request, email, password or process ids are
 * given. Recalculating a scenario is not offered and fails at once.
 */
using RalbeFen.Api.Online.Management.Registration;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo;

public class DemoRegistrationRequest : IRegistrationRequest
{
    private readonly IJsonService _jsonService;
    private readonly IDemoApiFactory _demoApiFactory;

    public DemoRegistrationRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
    {
        _jsonService = jsonService;
        _demoApiFactory = demoApiFactory;
    }

    /// <summary>
    /// Calculating a scenario and then registering return two independent stored responses. No
    /// process or execution id passes between them.
    /// </summary>
    public async Task<ApiBaseModel<RegistrationScenarioResponse>> PostCalculateScenario(RegistrationScenarioRequest request, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("PostCalculateScenario");
        return _demoApiFactory.CreateApiBaseModel<RegistrationScenarioResponse>(response);
    }
    
    public async Task<ApiBaseModel<RegisterAccountResponse>> PostRegisterAccount(RegisterAccountRequest request, string executionId, string processId, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("PostRegisterAccount");
        return _demoApiFactory.CreateApiBaseModel<RegisterAccountResponse>(response);
    }

    public async Task<ApiBaseModel<AccountStatusResponse>> PostAccountStatus(string email, string processId, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("PostAccountStatus");
        return _demoApiFactory.CreateApiBaseModel<AccountStatusResponse>(response);
    }

    public async Task<ApiBaseModel<LinkAccountResponse>> PostLinkAccount(string email, string password, string processId, string executionId, CancellationToken token)
    {
        var response = await _jsonService.ReadJsonFile("PostLinkAccount");
        return _demoApiFactory.CreateApiBaseModel<LinkAccountResponse>(response);
    }
    
    /// <summary>
    /// Because the method is not async, the exception is thrown directly from the call rather than
    /// placed in a returned task. A caller sees it before it has any task to await.
    /// </summary>
    public Task<ApiBaseModel<RegistrationScenarioResponse>> PostRecalculateScenario(RegistrationRecalculateScenarioRequest registrationScenarioRequest, string registrationProcessId,
        CancellationToken cancellationToken)
    {
        throw new NotAvailableInDemoException();
    }
}
