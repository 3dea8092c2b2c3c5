/*
 * Message joins offer type and id with one space, for example the enum member name followed by the
 * Guid.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions
{
    public class PromotionNotFoundException : AppException
    {
        public PromotionNotFoundException(OfferType offerType, Guid id) : base($"{offerType} {id}")
        {
        }
    }
}
