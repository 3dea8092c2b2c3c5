/*
 * Document kind of Telvilin error that also records slugName in Parameters; it is added after the
 * base constructor runs, joining message or message, path and httpCode, and a null slug is stored
 * as a null value.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions.Telvilin
{
    public class TelvilinDocumentException : BaseTelvilinException
    {
        public TelvilinDocumentException(string response, string slugName) : base(response)
        {
            Parameters["slugName"] = slugName;
        }

        public TelvilinDocumentException(string message, string path, int httpCode, string slugName)
            : base(message, path, httpCode)
        {
            Parameters["slugName"] = slugName;
        }

        public override string EventName => "telvilin.document";
    }
}
