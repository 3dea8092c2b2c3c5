/*
 * Domain exception for a password rejected at registration, with its type name as message.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.Registration.Exceptions
{
    public class PasswordValidationException : DomainException
    {
        public PasswordValidationException() : base(nameof(PasswordValidationException))
        {
        }
    }
}
