/*
 * Dashboard deeplink target with the inherited Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class DashboardDeeplinkTarget : BaseDeeplinkTarget
{
    public DashboardDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
