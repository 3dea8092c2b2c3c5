/*
 * Contract for the account registration flow. It covers calculating a scenario for a product,
 * registering or linking an account, checking account status, and SMS and one-time code steps that
 * carry a state value and an execution or process id.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Registration
{
    public interface IRegistrationSource
    {
        Task<RegistrationScenarioResponse> CalculateScenario(string productId, BaseViewModel actualViewModel);

        Task<RegisterAccountResponse> RegisterAccount(RegistrationFullArgs registrationFullArgs,
            BaseViewModel actualViewModel);

        /// <summary>
        /// Takes an email and the registrationProcessId, the same process id RecalculateScenario
        /// takes.
        /// </summary>
        Task<AccountStatusResponse> CheckAccountStatus(string email, string registrationProcessId, BaseViewModel actualViewModel);
        /// <summary>
        /// Takes the same RegistrationFullArgs as RegisterAccount but returns an
        /// AccessTokenResponse.
        /// </summary>
        Task<AccessTokenResponse> LinkAccountAndLogIn(RegistrationFullArgs registrationFullArgs,
            BaseViewModel actualViewModel);

        Task<RegistrationSmsAuthorizeResponse> AuthorizeRegistrationBySms(string processId, string state,
            BaseViewModel actualViewModel);

        /// <summary>
        /// Sends an otpCode with the executionId and state. GetSendAgainRequiredAction takes the
        /// same executionId and state without a code.
        /// </summary>
        Task<RegistrationRequiredActionResponse> GetRequiredAction(string executionId, string otpCode, string state,
            BaseViewModel actualViewModel);

        Task<RegistrationRequiredActionResponse> GetSendAgainRequiredAction(string executionId, string state,
            BaseViewModel actualViewModel);

        Task<RegistrationScenarioResponse> RecalculateScenario(string registrationProcessId, BaseViewModel actualViewModel);
    }
}
