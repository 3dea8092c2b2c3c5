/*
 * Base deeplink target holding a target string; the login type defaults to Full.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public abstract class BaseDeeplinkTarget
{
    protected BaseDeeplinkTarget(string target)
    {
        // This dispatches to the overriding init accessor, so the value lands in the subclass's
        // own backing field.
        Target = target;
    }

    public abstract string Target { get; protected init; }
    public virtual DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Full;
}
