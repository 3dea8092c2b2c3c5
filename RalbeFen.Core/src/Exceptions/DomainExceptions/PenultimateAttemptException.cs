/*
 * Builds message and inner exception from the API error and copies BlockTimeInSeconds from its
 * parameters; a missing error, full error or parameters leaves it null instead of throwing.
 */
using RalbeFen.Api.Online.Errors;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class PenultimateAttemptException : DomainException
    {
        public PenultimateAttemptException(ApiResponseException responseException)
            : base(responseException?.ErrorDescription, responseException)
        {
            BlockTimeInSeconds = responseException?.FullError?.Parameters?.BlockTimeInSeconds;
        }

        public long? BlockTimeInSeconds { get; }
    }
}
