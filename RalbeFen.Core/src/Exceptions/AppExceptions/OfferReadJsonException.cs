/*
 * Exception raised for offer JSON that cannot be read into a model object.
 */
using System;
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class OfferReadJsonException : AppException
    {
        public OfferReadJsonException(string message, Exception ex) : base(message, ex)
        {
        }
    }
}
