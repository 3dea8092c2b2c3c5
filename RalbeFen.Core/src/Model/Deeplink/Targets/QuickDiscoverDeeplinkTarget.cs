/*
 * Quick discover deeplink target that requires Quick login rather than the base class's Full.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class QuickDiscoverDeeplinkTarget : BaseDeeplinkTarget
{
    public QuickDiscoverDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Quick;
}
