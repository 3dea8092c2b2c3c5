/*
 * Carries the outcome of a lock validation. Each constructor sets only some values, and the others
 * keep their defaults of false or null. The message-only constructor therefore gives Status false,
 * and only the four-argument constructor can set MaxErrors.
 */
namespace RalbeFen.Core.Model.Lock
{
    public class LockValidationResult
    {
        public bool Status { get; }
        public bool Fallback { get; }
        public bool MaxErrors { get; }
        public string Message { get; }

        public LockValidationResult(bool status)
        {
            Status = status;
        }
        
        /// <summary>
        /// Status, Fallback and MaxErrors all stay false here.
        /// </summary>
        public LockValidationResult(string message)
        {
            Message = message;
        }

        public LockValidationResult(bool status, bool fallback, string message)
        {
            Status = status;
            Fallback = fallback;
            Message = message;
        }

        public LockValidationResult(bool status, bool fallback, string message, bool maxErrors)
        {
            Status = status;
            Fallback = fallback;
            Message = message;
            MaxErrors = maxErrors;
        }
    }
}
