/*
 * Carries only the message passed in; no inner exception can be attached.
 */
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions.GiftOffers
{
    public class GiftActivationFailedException : AppException
    {
        public GiftActivationFailedException(string message) : base(message)
        {
        }
    }
}
