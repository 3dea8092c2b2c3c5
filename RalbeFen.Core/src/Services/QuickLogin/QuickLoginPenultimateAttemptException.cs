/*
 * Signals one remaining login attempt before a block; QuickLoginService raises it wrapped in
 * QuickLoginException with the API error.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginPenultimateAttemptException : PenultimateAttemptException
    {
        public QuickLoginPenultimateAttemptException(ApiResponseException responseException) : base(responseException)
        {
        }
    }
}
