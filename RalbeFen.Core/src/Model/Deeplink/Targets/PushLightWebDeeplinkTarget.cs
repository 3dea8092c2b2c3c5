/*
 * Push light web deeplink target; unlike PushLightDeeplinkTarget, it keeps Full login.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class PushLightWebDeeplinkTarget : BaseDeeplinkTarget
{
    public PushLightWebDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
