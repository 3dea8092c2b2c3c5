/*
 * The product type is formatted into the message; a null type leaves the message without a product
 * name.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts
{
    public class NoActiveFixProductException : AppException
    {
        public NoActiveFixProductException(CoreProductType? productType) : base($"{productType}")
        {
        }
    }
}
