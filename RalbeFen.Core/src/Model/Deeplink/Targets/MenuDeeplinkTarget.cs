/*
 * Menu deeplink target that keeps the base class's Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class MenuDeeplinkTarget : BaseDeeplinkTarget
{
    public MenuDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
