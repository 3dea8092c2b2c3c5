/*
 * Consent details deeplink target that keeps the inherited Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class ConsentDetailsDeeplinkTarget : BaseDeeplinkTarget
{
    public ConsentDetailsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
