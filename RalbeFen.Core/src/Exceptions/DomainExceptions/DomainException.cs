/*
 * Root of the domain error family, separate from AppException, so a catch of one never catches the
 * other; its constructors forward to Exception.
 */
using System;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class DomainException : Exception
    {
        public DomainException()
        {
        }

        public DomainException(string message) : base(message)
        {
        }

        public DomainException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
