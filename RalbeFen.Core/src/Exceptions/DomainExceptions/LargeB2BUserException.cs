/*
 * Needs both a message and the underlying exception; nothing else is kept.
 */
using System;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class LargeB2BUserException : DomainException
    {
        public LargeB2BUserException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
