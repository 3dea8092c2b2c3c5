/*
 * Pairs a message with the underlying exception, kept as InnerException; its only constructor
 * requires both arguments.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions
{
    public class ShopOfferReadJsonException : AppException
    {
        public ShopOfferReadJsonException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
