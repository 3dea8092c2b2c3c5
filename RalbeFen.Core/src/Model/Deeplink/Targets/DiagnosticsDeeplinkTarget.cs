/*
 * Diagnostics deeplink target that uses the default Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class DiagnosticsDeeplinkTarget : BaseDeeplinkTarget
{
    public DiagnosticsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
