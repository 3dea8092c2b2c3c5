/*
 * Carries no message or cause; callers tell it apart by type alone.
 */
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts
{
    public class ZeroBillingAccountsException : AppException
    {
    }
}
