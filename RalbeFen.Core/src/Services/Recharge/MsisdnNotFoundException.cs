/*
 * Domain exception raised for an MSISDN that is not on the user's account; its message embeds that
 * MSISDN.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.Recharge
{
    public class MsisdnNotFoundException : DomainException
    {
        public MsisdnNotFoundException(string msisdn)
            : base($"MsisdnNotFoundException {msisdn} not found on user's account")
        {
        }
    }
}
