/*
 * Quick service details deeplink target whose login type is Quick rather than the inherited Full.
 */
namespace RalbeFen.Core.Model.Deeplink.Targets;

public class QuickServiceDetailsDeeplinkTarget : BaseDeeplinkTarget
{
    public QuickServiceDetailsDeeplinkTarget(string target) : base(target)
    {
    }

    public override string Target { get; protected init; }
    public override DeeplinkTargetLoginType LoginType => DeeplinkTargetLoginType.Quick;
}
