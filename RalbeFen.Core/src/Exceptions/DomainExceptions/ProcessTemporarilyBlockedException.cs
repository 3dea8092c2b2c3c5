/*
 * Two forms: message only, which leaves UnblockDate null with no inner exception, or message,
 * cause and an optional unblock date. Readers of UnblockDate must handle null in either case.
 */
using System;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class ProcessTemporarilyBlockedException : DomainException
    {
        public ProcessTemporarilyBlockedException(string message) : base(message)
        {
        }

        public ProcessTemporarilyBlockedException(string message, Exception innerException, DateTime? unblockDate)
            : base(message, innerException)
        {
            UnblockDate = unblockDate;
        }

        public DateTime? UnblockDate { get; }
    }
}
