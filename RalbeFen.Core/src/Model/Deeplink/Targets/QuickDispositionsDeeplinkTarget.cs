/*
 * Quick dispositions deeplink target that overrides the login type to Quick instead of the
 * inherited Full.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class QuickDispositionsDeeplinkTarget : BaseDeeplinkTarget
{
    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Quick;

    public QuickDispositionsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
