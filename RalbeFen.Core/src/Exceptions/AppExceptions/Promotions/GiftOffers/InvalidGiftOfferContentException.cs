/*
 * Two forms: parameterless, which leaves the default message, or with an explicit message; neither
 * can take an inner exception.
 */
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions.GiftOffers
{
    public class InvalidGiftOfferContentException : AppException
    {
        public InvalidGiftOfferContentException()
        {
        }

        public InvalidGiftOfferContentException(string message) : base(message)
        {
        }
    }
}
