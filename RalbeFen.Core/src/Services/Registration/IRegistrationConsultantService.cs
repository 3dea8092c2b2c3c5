/*
 * Contract for the registration consultant: alert arguments, and navigation to it either from a
 * RegistrationInfo or from an explicit number and chat channel.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Registration
{
    public interface IRegistrationConsultantService
    {
        /// <summary>
        /// Both parameters default to empty strings, not null.
        /// </summary>
        AlertArgs GetRegistrationConsultantArgs(string number = "", string chatChannel = "");
        Task NavigateToRegistrationConsultant(BaseViewModel viewModel, RegistrationInfo registrationInfo);
        Task NavigateToRegistrationConsultant(BaseViewModel viewModel, string number, string chatChannel = "");
    }
}
