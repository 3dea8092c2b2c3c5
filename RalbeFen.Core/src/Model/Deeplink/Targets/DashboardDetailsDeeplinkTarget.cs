/*
 * Dashboard details deeplink target whose login type stays at the base Full value.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class DashboardDetailsDeeplinkTarget : BaseDeeplinkTarget
{
    public DashboardDetailsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
