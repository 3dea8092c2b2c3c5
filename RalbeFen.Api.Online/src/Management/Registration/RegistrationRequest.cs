/*
 * Drives account registration against the portal registration endpoints: calculating a scenario,
 * checking account status, registering or linking an account, and recalculating a scenario.
 * Account status, register and link calls send the registration process id as the
 * RegistrationProcessId header, built by GetAdditionalHeaders. Register and link also pass an
 * executionId argument. The scenario calculation instead attaches the current access token when
 * one exists. None of these requests sets a cache config.
 */
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Registration;

namespace RalbeFen.Api.Online.Management.Registration;

public class RegistrationRequest : IRegistrationRequest
{
    private const string HEADER_REGISTRATION_PROCESS_ID = "RegistrationProcessId";
    private const string HEADER_LOGIN_TOKEN = "Login_token";

    private readonly IApiRequest _apiRequest;

    public RegistrationRequest(IApiRequest apiRequest)
    {
        _apiRequest = apiRequest;
    }

    public Task<ApiBaseModel<RegistrationScenarioResponse>> PostCalculateScenario(RegistrationScenarioRequest request, CancellationToken token)
    {
        var additionalHeaders = new Dictionary<string, string>();

        // Login_token is added only when the access token is non-empty. Otherwise the request goes
        // out with an empty header dictionary.
        var accessToken = _apiRequest.GetAccessToken();
        if (!string.IsNullOrEmpty(accessToken))
        {
            additionalHeaders.Add(HEADER_LOGIN_TOKEN, accessToken);
        }

        return _apiRequest.PostJsonAsync<RegistrationScenarioResponse>("app/portal/registration/v2/calculateScenario", request, token, "CALCULATE_SCENARIO_URL", null, additionalHeaders, null, false, true, false);
    }

    public Task<ApiBaseModel<RegisterAccountResponse>> PostRegisterAccount(RegisterAccountRequest request, string executionId, string processId, CancellationToken token)
    {
        // executionId goes in the args slot, separate from both the JSON body and the process-id
        // header.
        var args = new Dictionary<string, string>
        {
            { "executionId", executionId }
        };

        return _apiRequest.PostJsonAsync<RegisterAccountResponse>("app/portal/registration/v2/registerAccount", request, token, "REGISTRATION_URL", args, GetAdditionalHeaders(processId), null, false, true, false);
    }

    public Task<ApiBaseModel<AccountStatusResponse>> PostAccountStatus(string email, string processId, CancellationToken token)
    {
        var request = new Dictionary<string, string>
        {
            {"login", email }
        };

        return _apiRequest.PostJsonAsync<AccountStatusResponse>("app/portal/registration/v1/accountStatus", request, token, "ACCOUNT_STATUS_URL", null, GetAdditionalHeaders(processId), null, false, true, false);
    }

    public Task<ApiBaseModel<LinkAccountResponse>> PostLinkAccount(string email, string password, string processId, string executionId, CancellationToken token)
    {
        // The body is a plain dictionary serialized as JSON. It combines the login and password
        // with the client id read from the request object.
        var request = new Dictionary<string, string>
        {
            {"login", email },
            {"password", password },
            {"oauthClientId", _apiRequest.GetClientId() }
        };

        var args = new Dictionary<string, string>
        {
            { "executionId", executionId }
        };

        return _apiRequest.PostJsonAsync<LinkAccountResponse>("app/portal/registration/v2/linkAccount", request, token, "LINK_ACCOUNT_URL", args, GetAdditionalHeaders(processId), null, false, true, false);
    }

    public Task<ApiBaseModel<RegistrationScenarioResponse>> PostRecalculateScenario(RegistrationRecalculateScenarioRequest request, string registrationProcessId, CancellationToken token)
    {
        // Unlike the other process-bound calls, the process id sits in the path and no extra
        // headers are sent.
        return _apiRequest.PostJsonAsync<RegistrationScenarioResponse>($"app/portal/registration/v1/process/{registrationProcessId}/recalculateScenario", request, token, "RECALCULATE_SCENARIO_URL", null, null, null, false, true, false);
    }

    /// <summary>
    /// Builds a fresh one-entry dictionary on every call, so no two requests share or change the
    /// same header collection.
    /// </summary>
    private static Dictionary<string, string> GetAdditionalHeaders(string processId)
    {
        return new()
        {
            { HEADER_REGISTRATION_PROCESS_ID , processId}
        };
    }
}
