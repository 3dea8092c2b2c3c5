using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Sources.Authorization;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.AuthorizationBySms;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Authorization
{
    /// <summary>
    /// SMS authorization of the active user; the status is read from the stored user.
    /// </summary>
    public class AuthorizationService : IAuthorizationService
    {
        private readonly IAuthorizationSource _authorizationSource;
        private readonly IUserRepository _userRepository;
        private readonly IMoNavigationService _navigationService;

        public AuthorizationService(IAuthorizationSource authorizationSource, IUserRepository userRepository, IMoNavigationService navigationService)
        {
            _authorizationSource = authorizationSource;
            _userRepository = userRepository;
            _navigationService = navigationService;
        }

        public Task<SendAuthorizationSmsResponse> SendAuthorizationSms(string state, BaseViewModel actualViewModel) =>
            _authorizationSource.SendAuthorizationSms(state, actualViewModel);

        public Task AuthorizeBySms(string authorizationCode, string state, BaseViewModel actualViewModel) =>
            _authorizationSource.AuthorizeBySms(authorizationCode, state, actualViewModel);

        public Task ChangeAuthorizationBySmsStatus(SMSAuthorizationStatus status, BaseViewModel actualViewModel, bool shouldRefreshToken = false) =>
            _authorizationSource.ChangeAuthorizationBySmsStatus(status, actualViewModel, shouldRefreshToken);

        /// <summary>
        /// Without an active user the enum's default is returned.
        /// </summary>
        public SMSAuthorizationStatus GetSmsAuthorizationStatus() =>
            _userRepository.ActiveUser?.SMSAuthorizationStatus ?? default;

        /// <summary>
        /// Opens the SMS authorization screen and tells whether the user passed it; closing the
        /// screen without a result counts as a failure.
        /// </summary>
        public async Task<bool> TryAuthorizeBySms()
        {
            var result = await _navigationService.Navigate<AuthorizationBySmsViewModel, AuthorizationBySmsArgs, AuthorizationBySmsResult>(new AuthorizationBySmsArgs());
            return result is { IsSuccess: true };
        }
    }
}
