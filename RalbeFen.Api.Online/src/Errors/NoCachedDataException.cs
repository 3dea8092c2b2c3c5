/*
 * Thrown when the CacheOnly strategy finds no fresh cached data.
 */
namespace RalbeFen.Api.Online.Errors
{
   public class NoCachedDataException : ApiException
    {
        public NoCachedDataException()
        {

        }
    }
}
