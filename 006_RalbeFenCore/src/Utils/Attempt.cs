namespace RalbeFen.Core.Utils
{
    /// <summary>
    /// The outcome of an operation that may give no result: built with a value it has one,
    /// built empty it has none.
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

        public bool HasResult { get; }

        public T Result { get; }

        public bool TryResult(out T result)
        {
            result = Result;
            return HasResult;
        }
    }
}
