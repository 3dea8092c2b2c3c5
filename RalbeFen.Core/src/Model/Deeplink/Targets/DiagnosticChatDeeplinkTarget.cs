/*
 * Diagnostic chat deeplink target that lowers the required login type from the base Full to
 * Common.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class DiagnosticChatDeeplinkTarget : BaseDeeplinkTarget
{
    public DiagnosticChatDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }

    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Common;
}
