/*
 * The gift's Guid, in its default hyphenated ToString form, becomes the message.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions.GiftOffers
{
    public class GiftNotVoucherException : AppException
    {
        public GiftNotVoucherException(Guid uuid) : base(uuid.ToString())
        {
        }
    }
}
