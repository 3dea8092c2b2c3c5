/*
 * Carries no message or cause; callers tell it apart by type alone.
 */
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions
{
    public class ConsentsNotGivenException : AppException
    {
    }
}
