/*
 * Registration token kind of Telvilin error; both constructors forward to the base, which fills
 * Parameters, and EventName is constant.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions.Telvilin
{
    public class TelvilinRegistrationTokenException : BaseTelvilinException
    {
        public TelvilinRegistrationTokenException(string response) : base(response)
        {
        }

        public TelvilinRegistrationTokenException(string message, string path, int httpCode) : base(message, path, httpCode)
        {
        }

        public override string EventName => "telvilin.registration_token";
    }
}
