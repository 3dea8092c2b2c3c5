/*
 * The unexpected case text becomes the message, the only data this carries.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class UnexpectedAnalyticsCaseException : AppException
    {
        public UnexpectedAnalyticsCaseException(string analyticsCase) : base(analyticsCase)
        {
        }
    }
}
