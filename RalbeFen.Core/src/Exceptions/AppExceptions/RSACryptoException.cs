/*
 * Requires both a message and the caught exception, which becomes InnerException.
 */
using System;

namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class RSACryptoException : AppException
    {
        public RSACryptoException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
