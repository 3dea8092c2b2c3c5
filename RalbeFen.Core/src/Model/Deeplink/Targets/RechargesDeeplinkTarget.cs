/*
 * Recharges deeplink target with Full login; QuickRechargesDeeplinkTarget uses Quick.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class RechargesDeeplinkTarget : BaseDeeplinkTarget
{
    public RechargesDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
