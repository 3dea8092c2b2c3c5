/*
 * Quick offer details deeplink target that requires Quick login rather than the default Full.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class QuickOfferDetailsDeeplinkTarget : BaseDeeplinkTarget
{
    public QuickOfferDetailsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Quick;
}
