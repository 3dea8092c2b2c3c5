/*
 * Dispositions deeplink target with Full login; its Quick counterpart differs only in login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class DispositionsDeeplinkTarget : BaseDeeplinkTarget
{
    public DispositionsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
