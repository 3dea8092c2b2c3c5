/*
 * Declares the registration calls: calculating and recalculating a scenario, registering an
 * account, checking account status and linking an account. Every call after the first takes a
 * process id, and registering and linking also take an executionId.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Registration;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Registration
{
    public interface IRegistrationRequest
    {
        Task<ApiBaseModel<RegistrationScenarioResponse>> PostCalculateScenario(RegistrationScenarioRequest request, CancellationToken token);
        /// <summary>
        /// Takes the request together with an executionId and a processId, in that order, ahead of
        /// the token.
        /// </summary>
        Task<ApiBaseModel<RegisterAccountResponse>> PostRegisterAccount(RegisterAccountRequest request, string executionId, string processId, CancellationToken token);
        Task<ApiBaseModel<AccountStatusResponse>> PostAccountStatus(string email, string processId, CancellationToken token);
        Task<ApiBaseModel<LinkAccountResponse>> PostLinkAccount(string email, string password, string processId, string executionId, CancellationToken token);
        /// <summary>
        /// The process id here is named registrationProcessId and comes after the request, rather
        /// than the processId used above.
        /// </summary>
        Task<ApiBaseModel<RegistrationScenarioResponse>> PostRecalculateScenario(RegistrationRecalculateScenarioRequest registrationScenarioRequest, string registrationProcessId, CancellationToken cancellationToken);
    }
}
