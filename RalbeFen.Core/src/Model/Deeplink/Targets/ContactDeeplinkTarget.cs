/*
 * Contact deeplink target that keeps the default Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class ContactDeeplinkTarget : BaseDeeplinkTarget
{
    public ContactDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
