/*
 * Carries when the block ends, if known; BlockedUntil is null when the caller passes none, unlike
 * BlockedException, which reads it from the API error.
 */
using System;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class AccountTemporarilyBlockedException : DomainException
    {
        public AccountTemporarilyBlockedException(string message, Exception innerException, DateTime? blockedUntil)
            : base(message, innerException)
        {
            BlockedUntil = blockedUntil;
        }

        public DateTime? BlockedUntil { get; }
    }
}
