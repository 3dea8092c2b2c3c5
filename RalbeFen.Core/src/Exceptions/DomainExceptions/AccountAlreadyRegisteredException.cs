/*
 * Needs both a message and the underlying exception; no other data is kept.
 */
using System;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class AccountAlreadyRegisteredException : DomainException
    {
        public AccountAlreadyRegisteredException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
