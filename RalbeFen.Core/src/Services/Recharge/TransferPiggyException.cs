/*
 * Domain error raised when a piggy transfer needs an active billing account that is missing, not
 * prepaid or without a number.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.Recharge
{
    public class TransferPiggyException : DomainException
    {
        public TransferPiggyException() : base(
            $"{nameof(TransferPiggyException)} Active billing account must be prepaid")
        { }
    }
}
