/*
 * A domain exception with a fixed message, thrown when the active billing account is not prepaid
 * or has no MSISDN.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.Recharges
{
    public class TransferPiggyException : DomainException
    {
        public TransferPiggyException() :
            base("TransferPiggyException Active billing account must be prepaid")
        { }
    }
}
