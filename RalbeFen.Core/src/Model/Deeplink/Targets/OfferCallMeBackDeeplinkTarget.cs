/*
 * Offer call-me-back deeplink target that uses the base class's Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class OfferCallMeBackDeeplinkTarget : BaseDeeplinkTarget
{
    public OfferCallMeBackDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
