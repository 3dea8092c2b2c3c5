/*
 * Takes BlockedUntil from the API error's parameters; if the error, its full error or its
 * parameters are missing, the date is simply null.
 */
using RalbeFen.Api.Online.Errors;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class BlockedException : DomainException
    {
        public BlockedException(string message, ApiResponseException responseException) : base(message, responseException)
        {
            BlockedUntil = responseException?.FullError?.Parameters?.BlockedUntilDate;
        }

        public DateTime? BlockedUntil { get; }
    }
}
