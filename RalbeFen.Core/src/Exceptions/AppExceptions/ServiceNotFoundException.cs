/*
 * Takes one id or two; the two-id form joins service and package ids with a single space into the
 * message.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class ServiceNotFoundException : AppException
    {
        public ServiceNotFoundException(string serviceId) : base(serviceId)
        {
        }

        public ServiceNotFoundException(string serviceId, string packageId) : base($"{serviceId} {packageId}")
        {
        }
    }
}
