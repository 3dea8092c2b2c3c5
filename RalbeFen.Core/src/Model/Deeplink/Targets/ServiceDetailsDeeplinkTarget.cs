/*
 * Service details deeplink target that uses the base class's Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class ServiceDetailsDeeplinkTarget : BaseDeeplinkTarget
{
    public ServiceDetailsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
