/*
 * Carries only a message, passed through to ApiException.
 */
namespace RalbeFen.Api.Online.Errors
{
    public class ApiMissingPreglAddressException : ApiException
    {
        public ApiMissingPreglAddressException(string message) : base(message)
        {

        }
    }
}
