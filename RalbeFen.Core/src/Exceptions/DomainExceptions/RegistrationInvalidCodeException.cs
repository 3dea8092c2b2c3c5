/*
 * Behaves like InvalidOTPCodeException, AvailableAttempts included; catch it before its base to
 * tell registration apart.
 */
using RalbeFen.Api.Online.Errors;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class RegistrationInvalidCodeException : InvalidOTPCodeException
    {
        public RegistrationInvalidCodeException(ApiResponseException responseException) : base(responseException)
        {
        }
    }
}
