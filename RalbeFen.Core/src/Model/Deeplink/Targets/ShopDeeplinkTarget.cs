/*
 * Shop deeplink target that keeps the default Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class ShopDeeplinkTarget : BaseDeeplinkTarget
{
    public ShopDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
