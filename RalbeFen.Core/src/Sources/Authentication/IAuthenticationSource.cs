/*
 * Declares authentication operations: login with a login and password, auto-login from a state and
 * code, and fetching or refreshing auth info. It also covers reading, adding and modifying a
 * customer code, password recovery, logging out one user, and choosing the view to show after
 * several users log out.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Authentication;
using RalbeFen.Core.Model.UserAccess;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;

namespace RalbeFen.Core.Sources.Authentication
{
    public interface IAuthenticationSource
    {
        Task<CustomerCode> AddCustomerCode(string customerId, string customerCodeValue, BaseViewModel actualViewModel);

        /// <summary>
        /// Returns a tuple of a URL and the UserAccessInfo.
        /// </summary>
        Task<(string Url, UserAccessInfo info)> AutoLogin(BaseViewModel actualViewModel, string state, string code);

        Task GetAndUpdateAuthInfo(BaseViewModel actualViewModel);

        /// <summary>
        /// This variant and GetAuthInfo share a signature and differ only in name.
        /// </summary>
        Task<AuthInfo> GetAuthInfoOrThrowException(BaseViewModel actualViewModel);

        Task<AuthInfo> GetAuthInfo(BaseViewModel actualViewModel);

        Task<UserAccessInfo> LogInWithLoginPassword(string login, string password, string phoneModel, BaseViewModel actualViewModel);

		Task<CustomerCode> GetCustomerCode(string customerId, BaseViewModel actualViewModel);

        Task<TargetAfterLogout> GetTargetAfterLogout(IEnumerable<UserToLogoutViewModel> usersToLogout, LogoutReason logoutReason);

        /// <summary>
        /// targetAfterLogout defaults to BackView, and the call returns a TargetAfterLogout of its
        /// own.
        /// </summary>
        Task<TargetAfterLogout> LogoutUser(int userId, LogoutReason logoutReason, TargetAfterLogout targetAfterLogout = TargetAfterLogout.BackView);

        Task ModifyCustomerCode(string customerId, CustomerCode customerCode, BaseViewModel actualViewModel);

        Task<Unit> RecoverPassword(string email, BaseViewModel actualViewModel);
    }
}
