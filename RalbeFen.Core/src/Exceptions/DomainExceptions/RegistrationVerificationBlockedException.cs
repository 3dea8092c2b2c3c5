/*
 * Blocked error with a fixed message; BlockedUntil still comes from the API error's parameters,
 * exactly as in BlockedException.
 */
using RalbeFen.Api.Online.Errors;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class RegistrationVerificationBlockedException : BlockedException
    {
        public RegistrationVerificationBlockedException(ApiResponseException responseException)
            : base("Registration verification is blocked", responseException)
        {
        }
    }
}
