/*
 * Contract for working out the registration scenario as a RegistrationInfo, either for a quick
 * user or for a product id. It can also recompute the scenario from an existing RegistrationInfo
 * and navigate for scenarios that need no authorization.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Registration
{
    public interface IRegistrationScenarioService
    {
        /// <summary>
        /// Needs both an email and a registration process id to get the AccountStatus.
        /// </summary>
        Task<AccountStatus> GetAccountStatus(string email, string registrationProcessId, BaseViewModel actualViewModel);
        Task<RegistrationInfo> CalculateScenarioForQuickUser(BaseViewModel actualViewModel);
        Task<RegistrationInfo> CalculateScenario(string productId, BaseViewModel actualViewModel);
        Task<RegistrationInfo> RecalculateScenario(RegistrationInfo registrationInfo, BaseViewModel actualViewModel);
        Task NavigateForScenariosWithoutAuth(RegistrationInfo registrationInfo, BaseViewModel actualViewModel);
    }
}
