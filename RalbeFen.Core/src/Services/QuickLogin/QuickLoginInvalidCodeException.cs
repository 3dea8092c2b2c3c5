/*
 * Marks a rejected login code; QuickLoginService throws it wrapped in QuickLoginException,
 * carrying the API error.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginInvalidCodeException : InvalidOTPCodeException
    {
        public QuickLoginInvalidCodeException(ApiResponseException responseException) : base(responseException)
        {
        }
    }
}
