/*
 * Builds message and inner exception from the API error and copies AvailableAttempts from its
 * parameters; any missing link in that chain leaves AvailableAttempts null rather than throwing.
 */
using RalbeFen.Api.Online.Errors;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class InvalidOTPCodeException : DomainException
    {
        public InvalidOTPCodeException(ApiResponseException responseException)
            : base(responseException?.ErrorDescription, responseException)
        {
            AvailableAttempts = responseException?.FullError?.Parameters?.AvailableAttempts;
        }

        public int? AvailableAttempts { get; }
    }
}
