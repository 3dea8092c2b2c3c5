/*
 * The offer's Guid, formatted by ToString, becomes the message; no inner exception.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions
{
    public class InvalidOfferTypeException : AppException
    {
        public InvalidOfferTypeException(Guid uuid) : base(uuid.ToString())
        {
        }
    }
}
