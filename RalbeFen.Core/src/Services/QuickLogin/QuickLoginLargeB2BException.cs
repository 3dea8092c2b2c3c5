/*
 * Wraps a blacklisted-segment failure with a fixed message; QuickLoginService throws it inside
 * QuickLoginException for such accounts.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginLargeB2BException : DomainException
    {
        public QuickLoginLargeB2BException(DomainException responseException) : base(
            "Large B2B clients not supported", responseException)
        {
        }
    }
}
