/*
 * Thrown with the verb name for HTTP methods other than GET, POST, PUT or DELETE.
 */
namespace RalbeFen.Api.Online.Errors
{
    public class ApiUnsupportedHttpException : ApiException
    {
        public ApiUnsupportedHttpException(string message) : base(message)
        {
            
        }
    }
}
