/*
 * Each async call receives the current BaseViewModel. The calls cover login, getting, adding and
 * changing the customer code, password recovery, refreshing auth info, and choosing where to go
 * after logout. A separate validator checks raw customer code strings.
 */
using RalbeFen.Core.Model.Authentication;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Authentication
{
    public interface IAuthenticationService
    {
        Task LoginNewUser(string login, string password, BaseViewModel actualViewModel);
        Task<CustomerCode> GetCustomerCode(BaseViewModel actualViewModel);
        Task<CustomerCode> AddCustomerCode(string customerCodeValue, BaseViewModel actualViewModel);
        Task ModifyCustomerCode(CustomerCode customerCode, BaseViewModel actualViewModel);
        Task RecoverPassword(string email, BaseViewModel actualViewModel);
        Task GetAndUpdateAuthInfo(BaseViewModel actualViewModel);
        Task<Enums.TargetAfterLogout> GetTargetAfterLogout(System.Collections.Generic.IEnumerable<ViewModel.ChangeAccount.Items.UserToLogoutViewModel> usersToLogout, Enums.LogoutReason logoutReason);
    }

    /// <summary>
    /// Is synchronous and takes no view model. It returns a bool for one code string.
    /// </summary>
    public interface ICustomerCodeValidator
    {
        bool Validate(string customerCode);
    }
}
