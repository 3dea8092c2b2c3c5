/*
 * Domain exception for an MSISDN absent from the user's account; its message includes the
 * exception name and the number.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.Recharges
{
    public class MsisdnNotFoundException : DomainException
    {
        public MsisdnNotFoundException(string msisdn) : base($"{nameof(MsisdnNotFoundException)} {msisdn} not found on user's account")
        {
        }
    }
}
