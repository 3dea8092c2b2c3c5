/*
 * Standard web view deeplink target that uses the inherited Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class StandardWebViewDeeplinkTarget : BaseDeeplinkTarget
{
    public StandardWebViewDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
