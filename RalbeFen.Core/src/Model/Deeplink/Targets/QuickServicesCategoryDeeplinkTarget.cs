/*
 * Quick services category deeplink target that overrides the login requirement to Quick instead of
 * Full.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class QuickServicesCategoryDeeplinkTarget : BaseDeeplinkTarget
{
    public QuickServicesCategoryDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Quick;
}
