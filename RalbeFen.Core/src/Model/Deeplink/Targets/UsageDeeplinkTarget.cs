/*
 * Usage deeplink target that keeps the base class's Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class UsageDeeplinkTarget : BaseDeeplinkTarget
{
    public UsageDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
