/*
 * Offer details deeplink target with Full login; QuickOfferDetailsDeeplinkTarget uses Quick.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class OfferDetailsDeeplinkTarget : BaseDeeplinkTarget
{
    public OfferDetailsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
