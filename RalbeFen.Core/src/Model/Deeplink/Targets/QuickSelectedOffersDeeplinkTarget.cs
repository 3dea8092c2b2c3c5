/*
 * Quick selected offers deeplink target that requires Quick login instead of the base class's
 * Full.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class QuickSelectedOffersDeeplinkTarget : BaseDeeplinkTarget
{
    public QuickSelectedOffersDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Quick;
}
