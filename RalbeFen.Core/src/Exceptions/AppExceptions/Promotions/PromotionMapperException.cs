/*
 * The promotion's Guid becomes the message and the caught exception is kept as InnerException for
 * diagnosis.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions
{
    public class PromotionMapperException : AppException
    {
        public PromotionMapperException(Guid uuid, Exception innerException) : base(uuid.ToString(), innerException)
        {
        }
    }
}
