/*
 * Carries no message or cause; callers tell it apart by type alone.
 */
namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class TransactionIsBlockedException : DomainException
    {
    }
}
