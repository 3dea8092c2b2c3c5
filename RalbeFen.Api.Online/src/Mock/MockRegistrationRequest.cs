using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Management.Registration;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Api.Online.Utils.Helpers;

namespace RalbeFen.Api.Online.Mock
{
    /// <summary>
    /// Answers depend on exact string matches against a few fixed identifiers and one fixed process
    /// id. All other inputs get the shared default.
    /// </summary>
    public class MockRegistrationRequest : IRegistrationRequest
    {
        /// <summary>
        /// Posts the calculate scenario.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<RegistrationScenarioResponse>> PostCalculateScenario(
            RegistrationScenarioRequest request, CancellationToken token)
        {
            // The comparison is exact and case-sensitive. A null IdentificationNumber matches no
            // case and goes to the default branch.
            switch (request.IdentificationNumber)
            {
                // This number maps to the "QuickLogin" variant rather than to its own digits.
                case "501129550":
                    return JsonHelpers.ReadJsonFile<RegistrationScenarioResponse>("CALCULATE_SCENARIO_URL", "QuickLogin");
                // This number is passed through as its own variant name. PostRegisterAccount pairs
                // with it through the process id "registrationProcessId-123123123".
                case "123123123":
                    return JsonHelpers.ReadJsonFile<RegistrationScenarioResponse>("CALCULATE_SCENARIO_URL", "123123123");
                // Any other identification number, including null, gets the shared scenario
                // answer.
                default:
                    return JsonHelpers.ReadJsonFile<RegistrationScenarioResponse>("CALCULATE_SCENARIO_URL", string.Empty);
            }
        }

        /// <summary>
        /// Posts the register account.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="executionId">The execution identifier.</param>
        /// <param name="processId">The process identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<RegisterAccountResponse>> PostRegisterAccount(RegisterAccountRequest request,
            string executionId, string processId, CancellationToken token)
        {
            // The string must match in full. Any other processId, including null, goes to the
            // shared registration answer.
            if (processId == "registrationProcessId-123123123")
            {
                // Uses the same variant name as the matching case in PostCalculateScenario.
                return JsonHelpers.ReadJsonFile<RegisterAccountResponse>("REGISTRATION_URL",
                    "123123123");
            }

            return JsonHelpers.ReadJsonFile<RegisterAccountResponse>("REGISTRATION_URL", string.Empty);

        }

        /// <summary>
        /// Posts the account status.
        /// </summary>
        /// <param name="email">The email.</param>
        /// <param name="processId">The process identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<AccountStatusResponse>> PostAccountStatus(string email, string processId,
            CancellationToken token)
        {
            // Ignores email and processId, so every account-status check returns the same answer.
            return JsonHelpers.ReadJsonFile<AccountStatusResponse>("ACCOUNT_STATUS_URL", string.Empty);
        }

        /// <summary>
        /// Posts the link account.
        /// </summary>
        /// <param name="email">The email.</param>
        /// <param name="password">The password.</param>
        /// <param name="processId">The process identifier.</param>
        /// <param name="executionId">The execution identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<LinkAccountResponse>> PostLinkAccount(string email, string password, string processId,
            string executionId, CancellationToken token)
        {
            // Email, password and both ids are ignored. Any credentials get the same link result.
            return JsonHelpers.ReadJsonFile<LinkAccountResponse>("LINK_ACCOUNT_URL", string.Empty);
        }

        /// <summary>
        /// Posts the recalculate scenario.
        /// </summary>
        /// <param name="registrationScenarioRequest">The registration scenario request.</param>
        /// <param name="registrationProcessId">The registration process identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<RegistrationScenarioResponse>> PostRecalculateScenario(
            RegistrationRecalculateScenarioRequest registrationScenarioRequest, string registrationProcessId,
            CancellationToken cancellationToken)
        {
            // The recalculation ignores both its request and registrationProcessId, so it never
            // takes the special variants used by PostCalculateScenario.
            return JsonHelpers.ReadJsonFile<RegistrationScenarioResponse>("RECALCULATE_SCENARIO_URL",
                string.Empty);
        }
    }
}
