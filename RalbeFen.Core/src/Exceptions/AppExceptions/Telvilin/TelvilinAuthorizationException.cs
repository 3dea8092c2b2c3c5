/*
 * Authorization kind of Telvilin error; both constructors only forward to the base, which fills
 * Parameters, and EventName is a fixed string.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions.Telvilin
{
    public class TelvilinAuthorizationException : BaseTelvilinException
    {
        public TelvilinAuthorizationException(string response) : base(response)
        {
        }

        public TelvilinAuthorizationException(string message, string path, int httpCode) : base(message, path, httpCode)
        {
        }

        public override string EventName => "telvilin.authorization";
    }
}
