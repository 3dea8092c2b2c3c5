/*
 * Carries only the message passed in; no inner exception can be attached here.
 */
namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class DispositionsNotAvailableForActiveUserException : DomainException
    {
        public DispositionsNotAvailableForActiveUserException(string message) : base(message)
        {
        }
    }
}
