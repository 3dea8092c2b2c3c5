/*
 * Promotion kind of Telvilin error; constructors forward to the base, which builds Parameters, and
 * EventName never changes.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions.Telvilin
{
    public class TelvilinPromotionException : BaseTelvilinException
    {
        public TelvilinPromotionException(string response) : base(response)
        {
        }

        public TelvilinPromotionException(string message, string path, int httpCode) : base(message, path, httpCode)
        {
        }

        public override string EventName => "telvilin.promotion";
    }
}
