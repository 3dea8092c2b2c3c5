/*
 * Wraps any value, null included, in an Attempt via its one-argument constructor.
 */
namespace RalbeFen.Core.Utils.Extensions
{
    public static class AttemptExtensions
    {
        public static Attempt<TResult> ToAttemptResult<TResult>(this TResult self)
        {
            return new Attempt<TResult>(self);
        }
    }
}
