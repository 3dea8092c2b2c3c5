/*
 * Domain exception for an administratively blocked account; the message and inner exception pass
 * unchanged to DomainException.
 */
namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class AccountAdministrativelyBlockedException : DomainException
    {
        public AccountAdministrativelyBlockedException(string innerExceptionMessage, System.Exception innerException) : base(innerExceptionMessage, innerException)
        {
        }
    }
}
