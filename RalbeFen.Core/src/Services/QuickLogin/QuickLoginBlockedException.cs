/*
 * Wraps an API response error for a blocked account in a blocked exception with a fixed message.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginBlockedException : BlockedException
    {
        public QuickLoginBlockedException(ApiResponseException responseException) : base ("Account is blocked", responseException)
        { }
    }
}
