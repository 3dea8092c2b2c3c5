/*
 * Marker error with no data; only the implicit parameterless constructor exists.
 */
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions.GiftOffers
{
    public class FindProductInfoByActivatedHashException : AppException
    {
    }
}
