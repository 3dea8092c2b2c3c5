/*
 * Domain exception for an email already in use, with its type name as message.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.Registration.Exceptions
{
    public class EmailInUseException : DomainException
    {
        public EmailInUseException() : base(nameof(EmailInUseException))
        {
        }
    }
}
