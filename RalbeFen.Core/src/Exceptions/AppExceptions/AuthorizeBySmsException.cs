/*
 * Wraps the API error as inner exception with its ErrorDescription as message; a null argument
 * leaves neither.
 */
using RalbeFen.Api.Online.Errors;

namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class AuthorizeBySmsException : AppException
    {
        public AuthorizeBySmsException(ApiResponseException responseException)
            : base(responseException?.ErrorDescription, responseException)
        {
        }
    }
}
