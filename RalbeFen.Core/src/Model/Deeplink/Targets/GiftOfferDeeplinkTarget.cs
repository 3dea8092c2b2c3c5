/*
 * Gift offer deeplink target that relies on the inherited Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class GiftOfferDeeplinkTarget : BaseDeeplinkTarget
{
    public GiftOfferDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
