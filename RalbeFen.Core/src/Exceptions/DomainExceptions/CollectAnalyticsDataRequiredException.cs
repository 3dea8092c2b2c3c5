/*
 * Carries only the message passed in; no inner exception can be attached.
 */
namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class CollectAnalyticsDataRequiredException : DomainException
    {
        public CollectAnalyticsDataRequiredException(string message) : base(message)
        {
        }
    }
}
