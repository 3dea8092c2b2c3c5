/*
 * Thrown when light maintenance mode blocks a request by its name.
 */
namespace RalbeFen.Api.Online.Errors
{
	public class ApiBlockedException : ApiException
    {
        public ApiBlockedException() { }

    }
}
