/*
 * Behaves like PenultimateAttemptException, BlockTimeInSeconds included; a catch for the base also
 * catches this, so order catches accordingly.
 */
using RalbeFen.Api.Online.Errors;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class RegistrationPenultimateAttemptException : PenultimateAttemptException
    {
        public RegistrationPenultimateAttemptException(ApiResponseException responseException) : base(responseException)
        {
        }
    }
}
