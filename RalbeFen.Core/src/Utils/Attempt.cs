namespace RalbeFen.Core.Utils
{
    /// <summary>
    /// The outcome of an operation that may give no result: built with a value it has one,
    /// built empty or with an exception it has none.
    /// </summary>
    public class Attempt<T>
    {
        public Attempt()
        {
        }

        public Attempt(T result)
        {
            Result = result;
            HasResult = true;
        }

        /// <summary>
        /// A failed attempt: no result, and the exception that stopped it.
        /// </summary>
        public Attempt(Exception exception)
        {
            Exception = exception;
        }

        public bool HasResult { get; }

        public Exception Exception { get; }

        public T Result { get; }

        public bool TryResult(out T result)
        {
            result = Result;
            return HasResult;
        }
    }
}
