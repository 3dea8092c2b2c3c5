/*
 * Needs both a message and the underlying exception; no further data is stored.
 */
using System;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class NonCyrovikNumberException : DomainException
    {
        public NonCyrovikNumberException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
