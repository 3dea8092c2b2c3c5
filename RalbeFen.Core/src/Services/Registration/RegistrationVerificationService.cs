/*
 * Wraps the registration source's verification calls: OTP check, resend and SMS authorization.
 * Known ApiResponseException shapes become specific registration exceptions. Each call passes
 * failures to one handler, which either throws a mapped exception or returns so the caller
 * rethrows the original.
 */
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Sources.Registration;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Registration
{
    public class RegistrationVerificationService : IRegistrationVerificationService
    {
        private const string REGISTRATION_VERIFICATION_INVALID_CODE_DESCRIPTION = "Invalid password";
        private const string ERROR_CODE = "invalid_grant";
        /// <summary>
        /// This value is compared with AvailableAttempts: exactly one attempt left, while a block
        /// time is present, counts as the penultimate attempt.
        /// </summary>
        private const int PENULTIMATE_ATTEMPT = 1;
        private readonly IRegistrationSource _registrationSource;
        
        public RegistrationVerificationService(IRegistrationSource registrationSource)
        {
            _registrationSource = registrationSource;
        }
        
        public async Task<RegistrationRequiredActionResponse> GetRequiredAction(string executionId, string otpCode, string state, BaseViewModel actualViewModel)
        {
            try
            {
                return await _registrationSource.GetRequiredAction(executionId, otpCode, state, actualViewModel);
            }
            catch (ApiResponseException exception)
            {
                HandleException(exception);
                // Reached only when HandleException found no mapping; it rethrows the original
                // exception.
                throw;
            }
        }
        
        public async Task<RegistrationRequiredActionResponse> GetSendAgainRequiredAction(string executionId, string state, BaseViewModel actualViewModel)
        {
            try
            {
                return await _registrationSource.GetSendAgainRequiredAction(executionId, state, actualViewModel);
            }
            catch (ApiResponseException exception)
            {
                HandleException(exception);
                throw;
            }
        }
        
        public async Task<RegistrationSmsAuthorizeResponse> Authorize(
            RegistrationInfo registrationInfo,
            BaseViewModel baseViewModel)
        {
            // SMS authorization starts with no state, so null is passed.
            return await AuthorizeBySms(registrationInfo.RegistrationProcessId, null, baseViewModel);
        }

        private async Task<RegistrationSmsAuthorizeResponse> AuthorizeBySms(string processId, string state,
            BaseViewModel actualViewModel)
        {
            try
            {
                return await _registrationSource.AuthorizeRegistrationBySms(processId, state, actualViewModel);
            }
            catch (ApiResponseException exception)
            {
                HandleException(exception);
                throw;
            }
        }

        /// <summary>
        /// The checks run in order, and the first match throws. Unauthorized with invalid_grant and
        /// a BlockedUntilDate gives the blocked exception. invalid_grant with a block time and one
        /// attempt left gives the penultimate exception. A description containing "Invalid
        /// password" gives the invalid-code exception, and Locked gives the blocked exception.
        /// Otherwise the method returns.
        /// </summary>
        private static void HandleException(ApiResponseException exception)
        {
            switch (exception.Error)
            {
                case HttpStatusCode.Unauthorized when
                    exception.FullError?.Code == ERROR_CODE && exception.FullError.Parameters?.BlockedUntilDate != null:
                    throw new RegistrationVerificationBlockedException(exception);
            }
            
            // For example, invalid_grant with BlockTimeInSeconds 60 and AvailableAttempts 2 fails
            // this check and moves on to the description test.
            if (exception.FullError?.Code == ERROR_CODE
                && exception.FullError.Parameters?.BlockTimeInSeconds != null
                && exception.FullError.Parameters?.AvailableAttempts == PENULTIMATE_ATTEMPT
                )
            {
                throw new RegistrationPenultimateAttemptException(exception);
            }

            // Comparing with true treats a null FullError as no match.
            if (exception.FullError?.Description.Contains(REGISTRATION_VERIFICATION_INVALID_CODE_DESCRIPTION) == true)
            {
                throw new RegistrationInvalidCodeException(exception);
            }

            if (exception.Error == HttpStatusCode.Locked)
            {
                throw new RegistrationVerificationBlockedException(exception);
            }
        }
    }
}
