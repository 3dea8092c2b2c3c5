/*
 * Domain exception for quick-login failures that only derived classes can create, since both
 * constructors are protected.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginInnerException : DomainException
    {
        protected QuickLoginInnerException(string message) : base(message)
        {
        }

        /// <summary>
        /// The response exception is kept as the inner cause.
        /// </summary>
        protected QuickLoginInnerException(string message, System.Exception responseException) : base(message, responseException)
        {
        }
    }
}
