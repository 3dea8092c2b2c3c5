/*
 * Rewraps a domain exception, reusing its message and keeping it as the inner exception.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginException : DomainException
    {
        public QuickLoginException(DomainException innerException) : base (innerException.Message, innerException)
        { }
    }
}
