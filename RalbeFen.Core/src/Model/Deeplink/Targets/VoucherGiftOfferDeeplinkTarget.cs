/*
 * Voucher gift offer deeplink target that uses the default Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class VoucherGiftOfferDeeplinkTarget : BaseDeeplinkTarget
{
    public VoucherGiftOfferDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
