/*
 * The service id passed in becomes the message, the only data carried.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class ActiveServiceActivationException : AppException
    {
        public ActiveServiceActivationException(string serviceId) : base(serviceId)
        {
        }
    }
}
