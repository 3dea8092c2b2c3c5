/*
 * Contract for completing registration from RegistrationFullArgs, either by linking the account
 * and logging in or by registering the account.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Registration
{
    public interface IRegistrationService
    {
        Task LinkAccountAndLogIn(RegistrationFullArgs registrationFullArgs, BaseViewModel actualViewModel);

        /// <summary>
        /// Only this member returns a RegistrationResultStatus; LinkAccountAndLogIn returns a bare
        /// Task.
        /// </summary>
        Task<RegistrationResultStatus> RegisterAccount(RegistrationFullArgs registrationFullArgs, BaseViewModel actualViewModel);
    }
}
