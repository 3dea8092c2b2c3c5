/*
 * Login, password recovery, customer code and logout-target calls are passed on to the
 * authentication source. The user repository is used in two places: it saves the user after a
 * login, and it supplies the active user's customer id for the customer code calls. Each view
 * model argument is passed through unchanged to the source.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Authentication;
using RalbeFen.Core.Sources.Authentication;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using RalbeFen.Utils.Interfaces;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Authentication
{
    /// <summary>
    /// Login, password recovery and customer code calls for the active user; the customer code
    /// calls use the active user's customer id.
    /// </summary>
    public class AuthenticationService : IAuthenticationService
    {
        /// <summary>
        /// Sent as the phone model when the platform reports a null or empty device name.
        /// </summary>
        private const string EMPTY_PHONE_MODEL = "EMPTY_PHONE_MODEL";

        private readonly IAuthenticationSource _authenticationSource;
        private readonly IUserRepository _userRepository;
        private readonly IPlatformUtils _platformUtils;

        public AuthenticationService(IAuthenticationSource authenticationSource, IUserRepository userRepository, IPlatformUtils platformUtils)
        {
            _authenticationSource = authenticationSource;
            _userRepository = userRepository;
            _platformUtils = platformUtils;
        }

        /// <summary>
        /// The device name goes with the credentials, a fixed marker when it is empty; the user is
        /// saved only after the login call returns.
        /// </summary>
        public async Task LoginNewUser(string login, string password, BaseViewModel actualViewModel)
        {
            var phoneModel = _platformUtils.DeviceFullName;
            if (string.IsNullOrEmpty(phoneModel))
            {
                phoneModel = EMPTY_PHONE_MODEL;
            }

            // If this call throws, the save below is never reached and no user is stored.
            var userAccessInfo = await _authenticationSource.LogInWithLoginPassword(login, password, phoneModel, actualViewModel);

            // The login string is saved together with the returned access info.
            await _userRepository.SaveNewFullLoginUser(userAccessInfo, login);
        }

        /// <summary>
        /// The active user is read at call time, so an active user must exist when any customer
        /// code call is made.
        /// </summary>
        public Task<CustomerCode> GetCustomerCode(BaseViewModel actualViewModel) =>
            _authenticationSource.GetCustomerCode(_userRepository.ActiveUser.CustomerId, actualViewModel);

        public Task<CustomerCode> AddCustomerCode(string customerCodeValue, BaseViewModel actualViewModel) =>
            _authenticationSource.AddCustomerCode(_userRepository.ActiveUser.CustomerId, customerCodeValue, actualViewModel);

        public Task ModifyCustomerCode(CustomerCode customerCode, BaseViewModel actualViewModel) =>
            _authenticationSource.ModifyCustomerCode(_userRepository.ActiveUser.CustomerId, customerCode, actualViewModel);

        public Task RecoverPassword(string email, BaseViewModel actualViewModel) =>
            _authenticationSource.RecoverPassword(email, actualViewModel);

        public Task GetAndUpdateAuthInfo(BaseViewModel actualViewModel) =>
            _authenticationSource.GetAndUpdateAuthInfo(actualViewModel);

        /// <summary>
        /// The users and the logout reason go to the source unchanged, and the source decides where
        /// to go after logout.
        /// </summary>
        public Task<TargetAfterLogout> GetTargetAfterLogout(IEnumerable<UserToLogoutViewModel> usersToLogout, LogoutReason logoutReason) =>
            _authenticationSource.GetTargetAfterLogout(usersToLogout, logoutReason);
    }
}
