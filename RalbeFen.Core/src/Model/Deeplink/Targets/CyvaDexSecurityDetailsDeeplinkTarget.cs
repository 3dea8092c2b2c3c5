/*
 * CyvaDex security details deeplink target that keeps the base class's Full login type.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class CyvaDexSecurityDetailsDeeplinkTarget : BaseDeeplinkTarget
{
    public CyvaDexSecurityDetailsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
}
