/*
 * Pairs a message with the underlying exception, which stays reachable through InnerException; its
 * only constructor needs both.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;

namespace RalbeFen.Core.Exceptions.AppExceptions.Promotions
{
    public class GhostReadJsonException : AppException
    {
        public GhostReadJsonException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
