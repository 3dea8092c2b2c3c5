/*
 * The product type is formatted into the message; null gives a message without a product name.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class NotSupportedByProductDashboardException : AppException
    {
        public NotSupportedByProductDashboardException(CoreProductType? productType) : base($"{productType}")
        {
        }
    }
}
