/*
 * Registers accounts and links accounts with login. Linking first logs out an existing password
 * login for the same email. It then links to obtain an access token, fetches auth info and saves
 * the user as a full login. Registration maps known API errors to domain exceptions.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Model.UserAccess;
using RalbeFen.Core.Services.Registration.Exceptions;
using RalbeFen.Core.Services.Sessions;
using RalbeFen.Core.Sources.Authentication;
using RalbeFen.Core.Sources.Registration;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Registration
{
    public class RegistrationService : IRegistrationService
    {
        /// <summary>
        /// These are server error codes checked against FullError.Code. Each one maps to a domain
        /// exception only when it arrives with its matching HTTP status below.
        /// </summary>
        private const string PASSWORD_VALIDATION_ERROR_CODE = "62";
        private const string EMAIL_IN_USE_ERROR_CODE = "69";
        
        private readonly IUserRepository _userRepository;
        private readonly ISessionsService _sessionsService;
        private readonly IRegistrationSource _registrationSource;
        private readonly IAuthenticationSource _authenticationSource;

        public RegistrationService(IRegistrationSource registrationSource, IUserRepository userRepository,
            ISessionsService sessionsService,
            IAuthenticationSource authenticationSource)
        {
            _userRepository = userRepository;
            _sessionsService = sessionsService;
            _registrationSource = registrationSource;
            _authenticationSource = authenticationSource;
        }

        public async Task LinkAccountAndLogIn(RegistrationFullArgs registrationFullArgs, BaseViewModel actualViewModel)
        {
            // This runs before linking, so any password login already using this email has its
            // session deactivated and is logged out before the new login is saved.
            await LogoutUserIfLoggedIn(registrationFullArgs.Email, actualViewModel);

            var accessToken =
                await _registrationSource.LinkAccountAndLogIn(registrationFullArgs, actualViewModel);

            // Auth info is fetched after linking and paired with the new token. If this call
            // throws, the user is never saved.
            var authInfo = await _authenticationSource.GetAuthInfoOrThrowException(actualViewModel);

            await _userRepository.SaveNewFullLoginUser(new UserAccessInfo(authInfo, accessToken), registrationFullArgs.Email);
        }
        
        public async Task<RegistrationResultStatus> RegisterAccount(RegistrationFullArgs registrationFullArgs, BaseViewModel actualViewModel)
        {
            try
            {
                var response = await _registrationSource.RegisterAccount(registrationFullArgs, actualViewModel);
                // If the account was not created, the method returns FailedSubmission instead of
                // throwing.
                return response.IsAccountCreated 
                    ? RegistrationResultStatus.Success 
                    : RegistrationResultStatus.FailedSubmission;           
            }
            catch (ApiResponseException exception)
            {
                // Only NotAcceptable with code 62 becomes PasswordValidationException, and only
                // Conflict with code 69 becomes EmailInUseException. Any other status or code,
                // including a null FullError, falls through to the rethrow.
                switch (exception.Error)
                {
                    case HttpStatusCode.NotAcceptable:
                        if (exception.FullError?.Code == PASSWORD_VALIDATION_ERROR_CODE) 
                            throw new PasswordValidationException();
                        break;
                    case HttpStatusCode.Conflict:
                        if (exception.FullError?.Code == EMAIL_IN_USE_ERROR_CODE) 
                            throw new EmailInUseException();
                        break;
                }
                
                // The bare throw keeps the original exception and its stack trace for unmapped
                // errors.
                throw;
            }
        }
        
        private async Task LogoutUserIfLoggedIn(string email, BaseViewModel actualViewModel)
        {
            var isUserLogged = await _userRepository.IsUserLogged(email);

            if (!isUserLogged)
                return;
            
            var users = await _userRepository.GetUsers();

            // Only non-temporary password logins whose email matches exactly qualify. If
            // IsUserLogged is true but no such user exists, nothing is logged out.
            var userToLogOut = users.FirstOrDefault(user =>
                !user.IsTemporary && user.LoginType == LoginType.LOGIN_PASSWORD && user.Email == email);

            if (userToLogOut == null)
                return;
            
            // The session is deactivated with that user's own token before logout. The logout
            // gives AccountLinking as its reason and targets the back view.
            await _sessionsService.DeactivateSession(userToLogOut.SessionId, userToLogOut.Token, actualViewModel);
            
            await _authenticationSource.LogoutUser(userToLogOut.Id, LogoutReason.AccountLinking,
                TargetAfterLogout.BackView);
        }
    }
}
