/*
 * Reports failed credentials with attempt counters; note the renames: availableAttempts becomes
 * AttemptsLeft and maxIncorrectAttempts becomes InitialAttemptsCount. For example arguments 2 and
 * 5 read back as AttemptsLeft 2 and InitialAttemptsCount 5, and BlockTimeInSeconds is stored as
 * given.
 */
using System;

namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class InvalidAccountCredentialsException : DomainException
    {
        public InvalidAccountCredentialsException(string message, Exception innerException, int availableAttempts,
            int maxIncorrectAttempts, long blockTimeInSeconds) : base(message, innerException)
        {
            AttemptsLeft = availableAttempts;
            InitialAttemptsCount = maxIncorrectAttempts;
            BlockTimeInSeconds = blockTimeInSeconds;
        }

        public int AttemptsLeft { get; }

        public int InitialAttemptsCount { get; }

        public long BlockTimeInSeconds { get; }
    }
}
