/*
 * Root of the application error family; its three constructors forward unchanged to Exception, so
 * each subclass picks its message and inner exception.
 */
using System;

namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class AppException : Exception
    {
        public AppException()
        {
        }

        public AppException(string message) : base(message)
        {
        }

        public AppException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
