/*
 * Telvilin errors carry a Parameters dictionary beside the message: the one-argument form stores
 * only message, the three-argument form adds path and httpCode as a string, so 404 becomes "404".
 * Subclasses supply EventName and may add keys after base construction.
 */
using System.Collections.Generic;
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Telvilin
{
    public abstract class BaseTelvilinException : AppException
    {
        protected BaseTelvilinException(string response) : base(response)
        {
            Parameters = new Dictionary<string, string> { ["message"] = response };
        }

        protected BaseTelvilinException(string message, string path, int httpCode) : base(message)
        {
            Parameters = new Dictionary<string, string>
            {
                ["message"] = message,
                ["path"] = path,
                ["httpCode"] = httpCode.ToString()
            };
        }

        public abstract string EventName { get; }

        public Dictionary<string, string> Parameters { get; }
    }
}
